/*
 * Wraps the toolkit's capture subtypes. CaptureSubType forwards one native subtype's name,
 * friendly name and selection flag, and CaptureSubTypes holds a cache of those wrappers that is
 * rebuilt whenever its count differs from the native collection's. Name searches and the Selection
 * index go to the native collection. Position indexing, enumeration, Count and CopyTo work on the
 * refreshed cache.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.CaptureSubType
   public class CaptureSubType
   {
      internal IltmfCaptureSubType _obj;
      internal CaptureSubType(IltmfCaptureSubType source)
      {
         // Refusing null here keeps every later property call from failing on an empty wrapper.
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      public override bool Equals(object obj) {CaptureSubType other = obj as CaptureSubType; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      public override string ToString() {return FriendlyName;}
      public string Name {get {return  _obj.Name;}}
      public string FriendlyName {get {return  _obj.FriendlyName;}}
      public bool Selected
      {
         get {return  _obj.Selected;}
         // Only the native subtype's own flag changes; CaptureSubTypes.Selection is read and
         // written separately.
         set { _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureSubTypes
   public class CaptureSubTypes : System.Collections.Generic.IEnumerable<CaptureSubType>
   {
      private IltmfCaptureSubTypes _items;
      System.Collections.Generic.List<CaptureSubType> _list;
      internal CaptureSubTypes(IltmfCaptureSubTypes items)
      {
         if (items == null) throw new System.NullReferenceException();
         _items = items;
         RefreshInternalList();
      }
      
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<CaptureSubType>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new CaptureSubType(_items.Item(i)));
      }
      
      /// <summary>
      /// Compares counts only, so a set of subtypes that changes without changing size keeps its
      /// old wrappers.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      /// <summary>
      /// The cache is brought up to date first, so a position returned here can be used with
      /// this[int] against the current list.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         return _items.Find(name);
      }
      public override string ToString()
      {
         // A negative Selection gives the text instead of an index lookup that would return null.
         if (Selection > -1)
            return this[Selection].FriendlyName;
         return "(none selected)";
      }
      
      /* IEnumerable<CaptureSubType> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
         // If the list is rebuilt while a foreach is still running, the List enumerator throws on
         // its next step.
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      System.Collections.Generic.IEnumerator<CaptureSubType> System.Collections.Generic.IEnumerable<CaptureSubType>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      public int IndexOf(CaptureSubType item)
      {
         // Lookup is by Name, so a different subtype object with the same name counts as present.
         return IndexOf(item.Name);
      }
      
      public int IndexOf(string name)
      {
         return Find(name);
      }
      
      public CaptureSubType this[int index]
      {
         get
         {
            SynchInternalList();
            return index > -1 ? _list[index] : null;
         }
      }
      
      public CaptureSubType this[string name]
      {
         get
         {
            int i = IndexOf(name);
            // A name that is not found gives -1, and the indexer turns that into null.
            return this[i];
         }
      }
      public bool Contains(CaptureSubType item)
      {
         return IndexOf(item) > -1;
      }
      
      public void CopyTo(CaptureSubType[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
         // Example: a 4-slot array at arrayIndex 0 cannot take 6 subtypes, so this throws "too
         // small".
         if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new System.ArgumentException(msg, "array");
         }
         int i = arrayIndex;
         foreach (CaptureSubType o in this)
            array[i++] = new CaptureSubType(o._obj);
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
         // Always true: the class has no members that add or remove subtypes.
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
