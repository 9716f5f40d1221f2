/*
 * Wraps native video formats: VideoFormat forwards each property to one native format, and
 * VideoFormats keeps a list of wrappers that mirrors the native collection. Count, the indexer,
 * enumeration and Find first run SynchInternalList, which rebuilds the list only when the native
 * count differs from the cached one. Selection and Find themselves answer from the native
 * collection.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.VideoFormat
   public class VideoFormat
   {
      internal IltmfVideoFormat _obj;
      internal VideoFormat(IltmfVideoFormat source)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      /// <summary>
      /// Equality and hash code are those of the wrapped object, so the fresh wrappers CopyTo makes
      /// equal the cached ones.
      /// </summary>
      public override bool Equals(object obj) {VideoFormat other = obj as VideoFormat; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      /// <summary>
      /// ToString gives the subtype's friendly name, which is also what VideoFormats.ToString shows
      /// for the selection.
      /// </summary>
      public override string ToString() {return SubTypeFriendlyName;}
      public bool Selected
      {
         get {return  _obj.Selected;}
         set { _obj.Selected = value;}
      }
      public int Width {get {return  _obj.Width;}}
      public int Height {get {return  _obj.Height;}}
      public string SubTypeName {get {return  _obj.SubTypeName;}}
      public string SubTypeFriendlyName {get {return  _obj.SubTypeFriendlyName;}}
      public int Compression {get {return  _obj.Compression;}}
      public int BitCount {get {return  _obj.BitCount;}}
   }
   #endregion
   
   #region Leadtools.MediaFoundation.VideoFormats
   public class VideoFormats : System.Collections.Generic.IEnumerable<VideoFormat>
   {
      private IltmfVideoFormats _items;
      System.Collections.Generic.List<VideoFormat> _list;
      internal VideoFormats(IltmfVideoFormats items)
      {
         if (items == null) throw new System.NullReferenceException();
         _items = items;
         RefreshInternalList();
      }
      
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<VideoFormat>();}
         _list.Clear();
         // Count is re-read from the native collection on each pass.
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new VideoFormat(_items.Item(i)));
      }
      
      /// <summary>
      /// With equal counts the cached wrappers are kept as they are, even if the native items
      /// behind them changed.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      private int Find(string SubTypeName, int Width, int Height)
      {
         SynchInternalList();
         return _items.Find(SubTypeName, Width, Height);
      }
      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].ToString();
         return "(none selected)";
      }
      
      /* IEnumerable<VideoFormat> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      System.Collections.Generic.IEnumerator<VideoFormat> System.Collections.Generic.IEnumerable<VideoFormat>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      public int IndexOf(VideoFormat item)
      {
         // A format is located by subtype name and size rather than by identity, so a null item
         // throws NullReferenceException here.
         return IndexOf(item.SubTypeName, item.Width, item.Height);
      }
      
      public int IndexOf(string SubTypeName, int Width, int Height)
      {
         return Find(SubTypeName, Width, Height);
      }
      
      public VideoFormat this[int index]
      {
         get
         {
            SynchInternalList();
            // A negative index gives null; an index at or past Count throws from the list.
            return index > -1 ? _list[index] : null;
         }
      }
      public bool Contains(VideoFormat item)
      {
         return IndexOf(item) > -1;
      }
      
      public void CopyTo(VideoFormat[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         // Example: a length-4 array with arrayIndex 2 and Count 3 leaves 2 slots, so it throws
         // "too small"; arrayIndex 4 throws out of range.
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
         if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new System.ArgumentException(msg, "array");
         }
         int i = arrayIndex;
         foreach (VideoFormat o in this)
            array[i++] = new VideoFormat(o._obj);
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
         // Selection reads and writes the native index directly; the cached list is neither
         // consulted nor rebuilt.
         get { return _items.Selection; }
         
         set { _items.Selection = value; }
      }
   }
   #endregion
}
