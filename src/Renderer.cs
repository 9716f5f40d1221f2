/*
 * Wraps the items of an underlying renderer collection in Renderer objects and exposes them as an
 * enumerable, indexable list. Renderers caches one Renderer per underlying item in _list. Count,
 * enumeration, indexing and lookups first compare the cached count with the underlying count and
 * rebuild the cache only when they differ. Name lookup and Selection go straight to the underlying
 * collection. AudioRenderers fixes the type to Audio.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Leadtools.MediaFoundation
{
   public class Renderer
   {
      /// <summary>
      /// Equals and GetHashCode delegate to this object, so separate wrappers around equal objects
      /// compare equal.
      /// </summary>
      internal IltmfRenderer _obj;
      internal Renderer(IltmfRenderer source)
      {
          if (source == null) { throw new NullReferenceException(); }
          else { _obj = source; }
      }
      public override string ToString() { return FriendlyName; }
      public override bool Equals(object obj) { Renderer other = obj as Renderer; return other != null && _obj.Equals(other._obj); }
      public override int GetHashCode() { return _obj.GetHashCode(); }
      public string Name { get { return _obj.Name; } }
      public string FriendlyName { get { return _obj.FriendlyName; } }
      public bool Selected { get { return _obj.Selected; }
         set { _obj.Selected = value; }
      }
   }

   public class Renderers : IEnumerable<Renderer>
   {
      RendererType _type;
      internal RendererType RendererType { get { return _type; } set { _type = value; } }
      
      IltmfRenderers _items;
      List<Renderer> _list;

      internal Renderers(IltmfRenderers items, RendererType type)
      {
          if (items == null) { throw new NullReferenceException(); }
         else
         {
            _type = type;
            _items = items;
            RefreshInternalList();
         }
      }
      void RefreshInternalList()
      {
         if (_list == null) { _list = new List<Renderer>(); }
         _list.Clear();

         // Each rebuild makes new wrappers in the underlying order, so _list[i] wraps
         // _items.Item(i).
         for (int i = 0; i < _items.Count; i++) { _list.Add(new Renderer(_items.Item(i))); }
      }
      void SynchInternalList()
      {
         // Only counts are compared: if one of three items is replaced, the count stays 3 and the
         // stale wrapper is kept until Refresh is called.
         if (_list.Count != _items.Count) { RefreshInternalList(); }
      }
      int Find(string name)
      {
         SynchInternalList();
         // The index comes from the underlying collection, and it matches _list because the count
         // check above just ran.
         return _items.Find(name);
      }
      public override string ToString()
      {
         // A Selection of -1 or lower means nothing is selected.
         if (this.Selection > -1) { return this[Selection].ToString(); }
         return "(none selected)";
      }
      //Used foreach or GetEnumerator to rapidly iterate through
      public IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
      IEnumerator<Renderer> IEnumerable<Renderer>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
      public int IndexOf(Renderer item) { return IndexOf(item.Name); }
      public int IndexOf(string name) { return this.Find(name); }
      public Renderer this[int index] {
         get { SynchInternalList();
            // A negative index gives null rather than throwing, so this[name] gives null for an
            // index of -1; an index at or past Count still throws from the list.
            if (index > -1) { return _list[index]; }
            else
               return null;
         }
      }
      public Renderer this[string name]
      { get { int i = IndexOf(name); return this[i]; } }

      public bool Contains(Renderer item) { return (IndexOf(item) > -1); }
      public void CopyTo(Renderer[] array, int arrayIndex)
      {
         if (array == null) { throw new ArgumentNullException("array"); }
         else if ((array.Length <= arrayIndex) || arrayIndex < 0) { throw new ArgumentOutOfRangeException("arrayIndex"); }
         else if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new ArgumentException(msg, "array");
         }
         else
         {
            int i = arrayIndex;
            // The copies are new wrappers around the same underlying objects.
            foreach (Renderer item in this) { array[i++] = new Renderer(item._obj); }
         }
      }
      public int Count { get { SynchInternalList(); return _list.Count; } }
      public bool IsReadOnly { get { return true; } }
      public int Selection { get { return _items.Selection; }
         set { _items.Selection = value; }
      }
      public void Refresh()
      {
         // Refreshes the underlying list first, then rebuilds the wrappers over its new items.
         _items.Refresh();
         RefreshInternalList();
      }
   }

   public class AudioRenderers : Renderers
   {
      internal AudioRenderers(IltmfRenderers items) : base(items, RendererType.Audio) { }
   }

}
