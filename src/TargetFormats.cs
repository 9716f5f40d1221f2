using System;
using System.Collections;
using System.Collections.Generic;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// A collection of TargetFormat objects.
   /// </summary>
   public class TargetFormats : IList<TargetFormat>
   {
      /// <summary>
      /// Native collection. Count, indexing, Find and Selection always query it directly.
      /// </summary>
      private IltmfTargetFormats _obj = null;
      /// <summary>
      /// Wrapper cache used only by enumeration and CopyTo. It is rebuilt when its size differs
      /// from the native Count.
      /// </summary>
      private List<TargetFormat> _list = null;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="obj">A reference to the native object.</param>
      /// <exception cref="NullReferenceException">Should not be null.</exception>
      internal TargetFormats(IltmfTargetFormats obj)
      {
         if (obj == null)
         {
            throw new NullReferenceException();
         }
         _obj = obj;
         // Fills the cache now so that enumeration right after construction sees every format.
         RefreshInternalList();
      }

      /// <summary>
      /// Clears the cache and rebuilds it completely, one new wrapper per native item, in native
      /// order.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null)
         {
            _list = new List<TargetFormat>();
         }
         _list.Clear();
         for (int i = 0; i < _obj.Count; i++)
         {
            _list.Add(new TargetFormat(_obj.Item(i)));
         }
      }

      /// <summary>
      /// A rebuild happens only when the counts differ. Equal counts keep the existing wrappers
      /// even if native items were replaced.
      /// </summary>
      private void SynchInternalList()
      {
         if (_list.Count != _obj.Count)
         {
            RefreshInternalList();
         }
      }

      /// <summary>
      /// Syncs, but returns the native Find result unchanged.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         return (_obj.Find(name));
      }

      /// <summary>
      /// Overrides the ToString method to display the active target format.
      /// </summary>
      /// <returns>A representation of the active target format or “(none selected)”.</returns>
      public override string ToString()
      {
         // Each Selection read is a native call. -1 gives "(none selected)"; an index gives that
         // format's Name.
         return (Selection > -1 ? this[Selection].ToString() : "(none selected)");
      }

      /// <summary>
      /// Returns an enumerator object.
      /// </summary>
      /// <returns>An enumerator object.</returns>
      public IEnumerator GetEnumerator()
      {
         // Syncs, then returns the List<T> enumerator. A rebuild while it is live makes its next
         // MoveNext throw InvalidOperationException.
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      IEnumerator<TargetFormat> IEnumerable<TargetFormat>.GetEnumerator()
      {
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      /// <summary>
      /// Gets the zero-based index of the target format in the collection.
      /// </summary>
      /// <param name="item">A TargetFormat object.</param>
      /// <returns>The zero-based index of the specified target format.</returns>
      public int IndexOf(TargetFormat item)
      {
         // Matches by Name only. A null item throws NullReferenceException.
         return (IndexOf(item.Name));
      }

      /// <summary>
      /// Returns the zero-based index of the first occurrence of format.
      /// </summary>
      /// <param name="name">A target format name.</param>
      /// <returns>The zero-based index of the first occurrence of name.</returns>
      public int IndexOf(string name)
      {
         // Native lookup with no cache sync. Contains treats any negative result as absent.
         return (_obj.Find(name));
      }

      /// <summary>
      /// Inserts the item at the specified index. Not used.
      /// </summary>
      /// <param name="index">N/A.</param>
      /// <param name="item">N/A.</param>
      public void Insert(int index, TargetFormat item)
      {
         // The collection is read-only (IsReadOnly is true), so every mutator throws
         // NotSupportedException.
         throw new NotSupportedException();
      }

      /// <summary>
      /// Removes target format that exists at the specified index. Not used.
      /// </summary>
      /// <param name="index">Index of element to be removed.</param>
      public void RemoveAt(int index)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns the specified element from the collection.
      /// </summary>
      /// <param name="index">The element index ranges from 0 to Count.</param>
      public TargetFormat this[int index]
      {
         get
         {
            // Checked against the native Count. A failed name lookup, or an enum value past the
            // end, throws InvalidOperationException.
            if ((index < 0) || (index >= _obj.Count))
            {
               throw new InvalidOperationException();
            }
            // A new wrapper each call. WMV, MP4 and MKV therefore also return new instances on
            // every access.
            TargetFormat item = new TargetFormat(_obj.Item(index));
            return (item);
         }
         set { throw new NotSupportedException(); }
      }

      /// <summary>
      /// Returns the target format object specified by the TargetFormatType enumeration.
      /// </summary>
      /// <param name="index">A target format type.</param>
      public TargetFormat this[TargetFormatType index]
      {
         // The enum's numeric value is used directly as the position. If TargetFormatType.MP4 were
         // 1, this would return native item 1, so the enum order must match the native order.
         get { return (this[(int)index]); }
         // Always reaches the int setter, which throws NotSupportedException.
         set { this[(int)index] = value; }
      }

      /// <summary>
      /// Returns the target format object.
      /// </summary>
      /// <param name="name">Name of the target format to return.</param>
      public TargetFormat this[string name]
      {
         get
         {
            // An unknown name gives a negative index and an InvalidOperationException from the int
            // indexer.
            int index = IndexOf(name);
            TargetFormat item = this[index];
            return (item);
         }
         set
         {
            int index = IndexOf(name);
            this[index] = value;
         }
      }

      #region ICollection<TargetFormat> Members

      /// <summary>
      /// Adds a target format to the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public void Add(TargetFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Clears all TargetFormat objects. Not used.
      /// </summary>
      public void Clear()
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns whether the specified TargetFormat object exists in the collection.
      /// </summary>
      /// <param name="item">An TargetFormat object to be found.</param>
      /// <returns>True if the TargetFormat was found; False otherwise.</returns>
      public bool Contains(TargetFormat item)
      {
         return (IndexOf(item) > -1);
      }

      /// <summary>
      /// Copies elements of the TargetFormat array.
      /// </summary>
      /// <param name="array">The TargetFormat array that is the destination of the elements copied.</param>
      /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
      /// <exception cref="System.ArgumentNullException">Argument 'array' cannot be null.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException">The index should be smaller than the array size and not negative.</exception>
      /// <exception cref="System.ArgumentException">The destination array is too small; The instance is only supported on arrays with one dimension</exception>
      public void CopyTo(TargetFormat[] array, int arrayIndex)
      {
         // Verify that neither array nor collection is null
         if (array == null)
            throw (new ArgumentNullException("array"));

         // arrayIndex must be inside [0, Length). An empty destination is always refused, even for
         // an empty collection.
         if (array.Length <= arrayIndex || arrayIndex < 0)
            throw (new ArgumentOutOfRangeException("arrayIndex"));

         // Count items must fit after arrayIndex. For example, Length 6 at arrayIndex 4 fits 2, so
         // a Count of 3 throws.
         if ((array.Rank != 1) || ((array.Length - arrayIndex) < this.Count))
         {
            string msg = (array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small");
            throw (new ArgumentException(msg, "array"));
         }

         int index = arrayIndex;
         foreach (TargetFormat video in this)
         {
            // Copies are new wrappers over the same native formats, not the cached instances.
            array[index++] = new TargetFormat(video._obj);
         }
      }

      /// <summary>
      /// Returns the number of TargetFormat objects in the collection.
      /// </summary>
      public int Count
      {
         // Native count, which may be ahead of the cache until the next sync.
         get { return (_obj.Count); }
      }

      /// <summary>
      /// Returns True if read-only; False otherwise.
      /// </summary>
      public bool IsReadOnly
      {
         get { return true; }
      }

      /// <summary>
      /// Removes a target format from the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public bool Remove(TargetFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Gets or sets the index of the currently selected target format in the collection.
      /// </summary>
      public int Selection
      {
         // Native index of the active target format. ToString treats a negative value as none
         // selected.
         get { return (_obj.Selection); }
         // Forwarded without a range check here.
         set { _obj.Selection = value; }
      }

      /// <summary>
      /// Returns the target format object for the Windows Media Video target format.
      /// </summary>
      public TargetFormat WMV
      {
         // Resolved through the enum indexer, so this depends on TargetFormatType.WMV matching its
         // native position.
         get { return (this[TargetFormatType.WMV]); }
      }

      /// <summary>
      /// Returns the target format object for the MP4 target format.
      /// </summary>
      public TargetFormat MP4
      {
         get { return (this[TargetFormatType.MP4]); }
      }

      /// <summary>
      /// Returns the target format object for the Matroska target format.
      /// </summary>
      public TargetFormat MKV
      {
         get { return (this[TargetFormatType.MKV]); }
      }

      #endregion
   }
}
