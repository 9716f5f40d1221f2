/*
 * Wraps the native processors in managed objects: Processor forwards each property to one native
 * item, and Processors keeps a list of such wrappers that mirrors the native collection. Every
 * read of Count, an index or an enumerator first runs SynchInternalList, which rebuilds the list
 * whenever the native count or any native item differs. Selection, Find and Refresh go straight to
 * the native collection, and VideoProcessors and AudioProcessors only fix the category passed in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Leadtools.MediaFoundation
{
   public class Processor
   {
      internal IltmfProcessor _obj;
      internal Processor(IltmfProcessor source)
      {
          if (source == null) { throw new NullReferenceException(); }
          else { _obj = source; }
      }
      public override string ToString() { return FriendlyName; }
      /// <summary>
      /// Equality and hash code come from the wrapped object, so a fresh wrapper around the same
      /// native item, as CopyTo makes, equals the cached one.
      /// </summary>
      public override bool Equals(object obj) { Processor other = obj as Processor; return other != null && _obj.Equals(other._obj); }
      public override int GetHashCode() { return _obj.GetHashCode(); }
      public string Name { get { return _obj.Name; } }
      public string FriendlyName { get { return _obj.FriendlyName; } }
      public bool Selected { get { return _obj.Selected; }
         set { _obj.Selected = value; }
      }
   }

   public class Processors : IEnumerable<Processor>
   {
      ProcessorCategory _type;
      internal ProcessorCategory ProcessorCategory { get { return _type; } set { _type = value; } }
      
      IltmfProcessors _items;
      List<Processor> _list;

      internal Processors(IltmfProcessors items, ProcessorCategory type)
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
         if (_list == null) { _list = new List<Processor>(); }
         _list.Clear();

         // Count is read from the native collection again on every pass, and each item gets a new
         // wrapper.
         for (int i = 0; i < _items.Count; i++) { _list.Add(new Processor(_items.Item(i))); }
      }
      void SynchInternalList()
      {
         // A selected list keeps its count when one processor takes another's place, so the
         // cached wrappers are rebuilt when an item differs too, not only when the counts do.
         bool same = _list.Count == _items.Count;
         // Example: cached [A, B] against native [A, C] gives equal counts and a match at i = 0,
         // then fails at i = 1, so the list is rebuilt.
         for (int i = 0; same && i < _list.Count; i++) { same = ReferenceEquals(_list[i]._obj, _items.Item(i)); }
         if (!same) { RefreshInternalList(); }
      }
      int Find(string name)
      {
         SynchInternalList();
         return _items.Find(name);
      }
      public override string ToString()
      {
         if (this.Selection > -1) { return this[Selection].ToString(); }
         return "(none selected)";
      }
      //Used foreach or GetEnumerator to rapidly iterate through
      public IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
      IEnumerator<Processor> IEnumerable<Processor>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
      /// <summary>
      /// Items are matched by Name, not by identity; a null item throws NullReferenceException when
      /// Name is read.
      /// </summary>
      public int IndexOf(Processor item) { return IndexOf(item.Name); }
      public int IndexOf(string name) { return this.Find(name); }
      public Processor this[int index] {
         get { SynchInternalList();
            // A negative index gives null, so this[string] returns null when Find answers
            // negative; an index at or past Count throws from the list.
            if (index > -1) { return _list[index]; }
            else
               return null;
         }
      }
      public Processor this[string name]
      { get { int i = IndexOf(name); return this[i]; } }

      public bool Contains(Processor item) { return (IndexOf(item) > -1); }
      public void CopyTo(Processor[] array, int arrayIndex)
      {
         // Example: a length-5 array with arrayIndex 3 and Count 3 leaves 2 slots, fewer than 3,
         // so it throws "too small". An arrayIndex equal to the length is rejected even when Count
         // is 0.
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
            // Each copy is a new wrapper around the same underlying processor.
            foreach (Processor item in this) { array[i++] = new Processor(item._obj); }
         }
      }
      public int Count { get { SynchInternalList(); return _list.Count; } }
      public bool IsReadOnly { get { return true; } }
      public int Selection { get { return _items.Selection; }
         set { _items.Selection = value; }
      }
      public void Refresh()
      {
         // The native list is refreshed first so the sync that follows sees its new contents.
         _items.Refresh();
         SynchInternalList();
      }
   }

   public class VideoProcessors : Processors
   {
      internal VideoProcessors(IltmfProcessors items) : base(items, ProcessorCategory.Video) { }
   }

   public class AudioProcessors : Processors
   {
      internal AudioProcessors(IltmfProcessors items) : base(items, ProcessorCategory.Audio) { }
   }

}
