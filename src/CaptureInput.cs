/*
 * Wraps the toolkit's capture inputs. CaptureInput forwards one native input's names and selection
 * flag, and CaptureInputs keeps a cached list of such wrappers over the native collection. Before
 * each read, the cache is compared by count with the native collection and rebuilt when the counts
 * differ. Name lookups and the Selection index are answered by the native collection, while
 * position indexing and enumeration read the cache.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.CaptureInput
   public class CaptureInput
   {
      internal IltmfCaptureInput _obj;
      internal CaptureInput(IltmfCaptureInput source)
      {
         // A null source is refused at once, so _obj is never null afterwards.
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      /// <summary>
      /// Two wrappers are equal when their native objects are equal, so the fresh wrappers made by
      /// CopyTo equal the ones they copy.
      /// </summary>
      public override bool Equals(object obj) {CaptureInput other = obj as CaptureInput; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      public override string ToString() {return FriendlyName;}
      public string Name {get {return  _obj.Name;}}
      public string FriendlyName {get {return  _obj.FriendlyName;}}
      public bool Selected
      {
         get {return  _obj.Selected;}
         // Writes only the native input's flag; the collection's Selection index is not changed
         // here.
         set { _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureInputs
   public class CaptureInputs : System.Collections.Generic.IEnumerable<CaptureInput>
   {
      private IltmfCaptureInputs _items;
      System.Collections.Generic.List<CaptureInput> _list;
      internal CaptureInputs(IltmfCaptureInputs items)
      {
         if (items == null) throw new System.NullReferenceException();
         _items = items;
         RefreshInternalList();
      }
      
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<CaptureInput>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new CaptureInput(_items.Item(i)));
      }
      
      /// <summary>
      /// Only a change in count triggers a rebuild. When the count stays the same, the existing
      /// wrappers are kept.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      private int Find(string name)
      {
         SynchInternalList();
         return _items.Find(name);
      }
      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].ToString();
         return "(none selected)";
      }
      
      /* IEnumerable<CaptureInput> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
         // A rebuild during a foreach, such as one caused by reading Count or an indexer, changes
         // the list and makes this enumerator throw on its next step.
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      System.Collections.Generic.IEnumerator<CaptureInput> System.Collections.Generic.IEnumerable<CaptureInput>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      public int IndexOf(CaptureInput item)
      {
         // Matches by Name through the native Find, so any input with the same name gives the same
         // index. A null item throws NullReferenceException.
         return IndexOf(item.Name);
      }
      
      public int IndexOf(string name)
      {
         return Find(name);
      }
      
      public CaptureInput this[int index]
      {
         get
         {
            SynchInternalList();
            // A negative index, such as the -1 from a failed lookup, gives null. An index at or
            // past Count throws from the list.
            return index > -1 ? _list[index] : null;
         }
      }
      
      public CaptureInput this[string name]
      {
         get
         {
            int i = IndexOf(name);
            return this[i];
         }
      }
      public bool Contains(CaptureInput item)
      {
         return IndexOf(item) > -1;
      }
      
      public void CopyTo(CaptureInput[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
         // Example: a 5-slot array with arrayIndex 3 leaves 2 free slots; with 3 inputs that is
         // too few, so it throws.
         if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new System.ArgumentException(msg, "array");
         }
         int i = arrayIndex;
         foreach (CaptureInput o in this)
            array[i++] = new CaptureInput(o._obj);
      }
      /* Properties */
      public int Count
      {
         get
         {
            SynchInternalList();
            return _list.Count;
         }
      }
      
      public bool IsReadOnly
      {
         get {return true;}
      }
      
      public int Selection
      {
         get { return _items.Selection; }
         
         set { _items.Selection = value; }
      }
   }
   #endregion
}
