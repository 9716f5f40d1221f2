using System;
using System.Collections;
using System.Collections.Generic;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// A collection of TargetVideoFormat objects.
   /// </summary>
   public class TargetVideoFormats : IList<TargetVideoFormat>
   {
      /// <summary>
      /// Native collection. Count, indexing, Find and Selection always query it.
      /// </summary>
      private IltmfTargetVideoFormats _obj = null;
      /// <summary>
      /// Wrapper cache read only by enumeration and CopyTo. It is rebuilt when its size no longer
      /// matches the native Count.
      /// </summary>
      private List<TargetVideoFormat> _list = null;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="obj">A reference to the native object</param>
      /// <exception cref="NullReferenceException">Should not be null</exception>
      internal TargetVideoFormats(IltmfTargetVideoFormats obj)
      {
         if (obj == null)
         {
            throw new NullReferenceException();
         }
         _obj = obj;
         // Builds the cache at construction so enumeration never starts from a null list.
         RefreshInternalList();
      }


      /// <summary>
      /// Clears the cache and rebuilds it with one new wrapper per native item, in native order.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null)
         {
            _list = new List<TargetVideoFormat>();
         }
         _list.Clear();
         for (int i = 0; i < _obj.Count; i++)
         {
            _list.Add(new TargetVideoFormat(_obj.Item(i)));
         }
      }

      /// <summary>
      /// Only a difference in counts causes a rebuild. With 3 cached and 3 native, the existing
      /// wrappers stay even if the native items changed.
      /// </summary>
      private void SynchInternalList()
      {
         if (_list.Count != _obj.Count)
         {
            RefreshInternalList();
         }
      }

      /// <summary>
      /// Syncs, but the result comes from the native Find alone.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         return (_obj.Find(name));
      }

      /// <summary>
      /// Overrides the ToString method to display the active video format.
      /// </summary>
      /// <returns>A representation of the active video format or “(none selected)”.</returns>
      public override string ToString()
      {
         // Selection is a native call made twice. With -1 this gives "(none selected)"; with 0 it
         // gives the first format's FriendlyName.
         return (Selection > -1 ? this[Selection].ToString() : "(none selected)");
      }

      /// <summary>
      /// Returns an enumerator object.
      /// </summary>
      /// <returns>An enumerator object.</returns>
      public IEnumerator GetEnumerator()
      {
         // Syncs, then returns the List<T> enumerator. If the cache is rebuilt while it is live,
         // MoveNext throws InvalidOperationException.
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      IEnumerator<TargetVideoFormat> IEnumerable<TargetVideoFormat>.GetEnumerator()
      {
         SynchInternalList();
         return (_list.GetEnumerator());
      }


      /// <summary>
      /// Returns the zero-based index of the video format in the collection.
      /// </summary>
      /// <param name="item">A TargetVideoFormat object.</param>
      /// <returns>The zero-based index of the specified video format.</returns>
      public int IndexOf(TargetVideoFormat item)
      {
         // Compares by Name only. A null item throws NullReferenceException.
         return (IndexOf(item.Name));
      }

      /// <summary>
      /// Returns the zero-based index of the first occurrence of format.
      /// </summary>
      /// <param name="name">A video format name.</param>
      /// <returns>The zero-based index of the first occurrence of name.</returns>
      public int IndexOf(string name)
      {
         // Native lookup with no cache sync. Contains treats any negative result as absent.
         return (_obj.Find(name));
      }

      /// <summary>
      /// Inserts the video format at the specified index. Not used.
      /// </summary>
      /// <param name="index">N/A.</param>
      /// <param name="item">N/A.</param>
      public void Insert(int index, TargetVideoFormat item)
      {
         // Read-only collection (IsReadOnly is always true). All mutators throw
         // NotSupportedException.
         throw new NotSupportedException();
      }

      /// <summary>
      /// Removes a video format at the specified index. Not used.
      /// </summary>
      /// <param name="index">N/A.</param>
      public void RemoveAt(int index)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns the specified element from the collection.
      /// </summary>
      /// <param name="index">The element index ranges from 0 to Count.</param>
      public TargetVideoFormat this[int index]
      {
         get
         {
            // Bounds come from the native Count. A bad index, including a negative result from a
            // failed name lookup, raises InvalidOperationException.
            if ((index < 0) || (index >= _obj.Count))
            {
               throw new InvalidOperationException();
            }
            // Builds a new wrapper per read, so the same index never returns the same instance
            // twice.
            TargetVideoFormat item = new TargetVideoFormat(_obj.Item(index));
            return (item);
         }
         set { throw new NotSupportedException(); }
      }

      /// <summary>
      /// Returns the video format object with the specified name.
      /// </summary>
      /// <param name="name">Name of the video format to return.</param>
      public TargetVideoFormat this[string name]
      {
         get
         {
            // An unknown name leads the int indexer to throw InvalidOperationException.
            int index = IndexOf(name);
            return (this[index]);
         }
         set
         {
            // Always ends in the int setter's NotSupportedException.
            int index = IndexOf(name);
            this[index] = value;
         }
      }

      #region ICollection<TargetVideoFormat> Members

      /// <summary>
      /// Adds a video format to the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public void Add(TargetVideoFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Clears all TargetVideoFormat objects. Not used.
      /// </summary>
      public void Clear()
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns whether the specified TargetVideoFormat object exists in the collection.
      /// </summary>
      /// <param name="item">An TargetVideoFormat object to be found.</param>
      /// <returns>True if the TargetVideoFormat was found; False otherwise.</returns>
      public bool Contains(TargetVideoFormat item)
      {
         return (IndexOf(item) > -1);
      }

      /// <summary>
      /// Copies elements of the TargetVideoFormat array.
      /// </summary>
      /// <param name="array">The TargetVideoFormat array that is the destination of the elements copied.</param>
      /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
      /// <exception cref="System.ArgumentNullException">Argument 'array' cannot be null.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException">The index should be smaller than the array size and not negative.</exception>
      /// <exception cref="System.ArgumentException">The destination array is too small; The instance is only supported on arrays with one dimension</exception>
      public void CopyTo(TargetVideoFormat[] array, int arrayIndex)
      {
         // Verify that neither array nor collection is null
         if (array == null)
            throw (new ArgumentNullException("array"));

         // arrayIndex has to be in [0, Length). A zero-length destination is refused even when
         // nothing would be copied.
         if (array.Length <= arrayIndex || arrayIndex < 0)
            throw (new ArgumentOutOfRangeException("arrayIndex"));

         // The destination must hold Count items from arrayIndex. For example, Length 5 at
         // arrayIndex 2 fits 3, so a Count of 4 throws.
         if ((array.Rank != 1) || ((array.Length - arrayIndex) < this.Count))
         {
            string msg = (array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small");
            throw (new ArgumentException(msg, "array"));
         }

         int index = arrayIndex;
         foreach (TargetVideoFormat video in this)
         {
            // New wrappers over the same native formats rather than the cached ones.
            array[index++] = new TargetVideoFormat(video._obj);
         }
      }

      /// <summary>
      /// Returns the number of TargetVideoFormat objects in the collection.
      /// </summary>
      public int Count // Gets the number of element in the collection
      {
         // Live native count, which can differ from the cache until the next sync.
         get { return (_obj.Count); }
      }

      /// <summary>
      /// Returns True if read-only; False otherwise.
      /// </summary>
      public bool IsReadOnly // Is the collection read-only.
      {
         get { return true; }
      }

      /// <summary>
      /// Removes an video format from the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public bool Remove(TargetVideoFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Gets and sets the index of the currently selected video format.
      /// </summary>
      public int Selection
      {
         // Native index of the chosen video format. ToString treats a negative value as nothing
         // selected.
         get { return (_obj.Selection); }
         // Forwarded to the native object without a range check.
         set { _obj.Selection = value; }
      }
      #endregion
   }
}
