/*
 * Wraps the toolkit's capture sizes. CaptureSize exposes one native size's width, height and
 * selection flag, and CaptureSizes keeps a cached list of those wrappers over the native
 * collection. The cache is checked before each read and rebuilt whenever its count no longer
 * matches the native count. Lookup by width and height and the Selection index come from the
 * native collection, while position indexing and enumeration use the cache.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.CaptureSize
   public class CaptureSize
   {
      internal IltmfCaptureSize _obj;
      internal CaptureSize(IltmfCaptureSize source)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      public override bool Equals(object obj) {CaptureSize other = obj as CaptureSize; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      /// <summary>
      /// Formats as (width,height), for example (640,480).
      /// </summary>
      public override string ToString() {return string.Format("({0},{1})", Width, Height);}
      public bool Selected
      {
         get {return  _obj.Selected;}
         // Sets only the native flag; CaptureSizes.Selection is left as it is.
         set { _obj.Selected = value;}
      }
      public int Width {get {return  _obj.Width;}}
      public int Height {get {return  _obj.Height;}}
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureSizes
   public class CaptureSizes : System.Collections.Generic.IEnumerable<CaptureSize>
   {
      private IltmfCaptureSizes _items;
      System.Collections.Generic.List<CaptureSize> _list;
      internal CaptureSizes(IltmfCaptureSizes items)
      {
         if (items == null) throw new System.NullReferenceException();
         _items = items;
         RefreshInternalList();
      }
      
      /// <summary>
      /// Creates the list on first use, then clears it and wraps each native item from index 0 to
      /// Count - 1, asking the native collection for Count on every pass.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<CaptureSize>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new CaptureSize(_items.Item(i)));
      }
      
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      private int Find(int Width, int Height)
      {
         SynchInternalList();
         return _items.Find(Width, Height);
      }
      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].ToString();
         return "(none selected)";
      }
      
      /* IEnumerable<CaptureSize> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      System.Collections.Generic.IEnumerator<CaptureSize> System.Collections.Generic.IEnumerable<CaptureSize>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      public int IndexOf(CaptureSize item)
      {
         // Any size with the same width and height matches, whichever wrapper it is. A null item
         // throws NullReferenceException.
         return IndexOf(item.Width, item.Height);
      }
      
      public int IndexOf(int Width, int Height)
      {
         return Find(Width, Height);
      }
      
      public CaptureSize this[int index]
      {
         get
         {
            SynchInternalList();
            // Returns null for -1, which is what a failed IndexOf gives. There is no lookup by
            // name here, only by dimensions.
            return index > -1 ? _list[index] : null;
         }
      }
      public bool Contains(CaptureSize item)
      {
         return IndexOf(item) > -1;
      }
      
      public void CopyTo(CaptureSize[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         // arrayIndex must be a valid index into the array, so a zero-length array is refused even
         // when there is nothing to copy.
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
         if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new System.ArgumentException(msg, "array");
         }
         int i = arrayIndex;
         foreach (CaptureSize o in this)
            array[i++] = new CaptureSize(o._obj);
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
         
         // Passed straight to the native collection. ToString treats any negative value as no
         // selection.
         set { _items.Selection = value; }
      }
   }
   #endregion
}
