using System;
using System.Collections;
using System.Collections.Generic;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// A collection of TargetAudioType objects.
   /// </summary>
   public class TargetAudioTypes : IList<TargetAudioType>
   {
      /// <summary>
      /// Native collection. Count, indexing and Find always go to it, never to the cached list.
      /// </summary>
      private IltmfTargetAudioTypes _obj = null;
      /// <summary>
      /// Wrapper cache that only enumeration and CopyTo read. It is rebuilt whenever its size
      /// differs from the native Count.
      /// </summary>
      private List<TargetAudioType> _list = null;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="obj">A reference to the native object</param>
      /// <exception cref="NullReferenceException">Should not be null</exception>
      internal TargetAudioTypes(IltmfTargetAudioTypes obj)
      {
         if (obj == null)
         {
            throw new NullReferenceException();
         }
         _obj = obj;
         // Builds the cache at construction, so the first enumeration does not start empty.
         RefreshInternalList();
      }

      /// <summary>
      /// Clears the cache and rebuilds it with one new wrapper per native item, in native order, so
      /// stale wrappers do not pile up.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null)
         {
            _list = new List<TargetAudioType>();
         }
         _list.Clear();
         for (int i = 0; i < _obj.Count; i++)
         {
            _list.Add(new TargetAudioType(_obj.Item(i)));
         }
      }

      /// <summary>
      /// Compares counts only. With 5 cached and 6 native it rebuilds. With 5 and 5 it keeps the
      /// old wrappers even if the native items changed.
      /// </summary>
      private void SynchInternalList()
      {
         if (_list.Count != _obj.Count)
         {
            RefreshInternalList();
         }
      }

      /// <summary>
      /// Syncs the cache first, but the index returned comes from the native lookup alone.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         return (_obj.Find(name));
      }

      /// <summary>
      /// Returns an enumerator object.
      /// </summary>
      /// <returns>An enumerator object.</returns>
      public IEnumerator GetEnumerator()
      {
         // Syncs before returning the List<T> enumerator. If a later call rebuilds the cache while
         // this enumerator is live, its next MoveNext throws InvalidOperationException.
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      IEnumerator<TargetAudioType> IEnumerable<TargetAudioType>.GetEnumerator()
      {
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      /// <summary>
      /// Returns the zero-based index of the TargetAudioType in the collection.
      /// </summary>
      /// <param name="item">A TargetAudioType object.</param>
      /// <returns>The zero-based index of the specified audio type.</returns>
      public int IndexOf(TargetAudioType item)
      {
         // Matches on Name only, so any wrapper carrying an entry's name resolves to that entry. A
         // null item throws NullReferenceException.
         return (IndexOf(item.Name));
      }

      /// <summary>
      /// Returns the zero-based index of the first occurrence of audio type.
      /// </summary>
      /// <param name="name">An audio type name.</param>
      /// <returns>The zero-based index of the first occurrence of name</returns>
      public int IndexOf(string name)
      {
         // Goes straight to the native Find without syncing. Contains treats any negative result
         // as absent.
         return (_obj.Find(name));
      }

      /// <summary>
      /// Not used.
      /// </summary>
      /// <param name="index">N/A.</param>
      /// <param name="item">N/A.</param>
      public void Insert(int index, TargetAudioType item)
      {
         // The collection is read-only (IsReadOnly is always true), so every mutating member
         // throws NotSupportedException.
         throw new NotSupportedException();
      }

      /// <summary>
      /// Not used.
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
      public TargetAudioType this[int index]
      {
         get
         {
            // Bounds are checked against the live native Count. An out-of-range index raises
            // InvalidOperationException, not ArgumentOutOfRangeException.
            if ((index < 0) || (index >= _obj.Count))
            {
               throw new InvalidOperationException();
            }
            // Each call builds a new wrapper, so two reads of one index give distinct instances
            // over the same native item.
            TargetAudioType item = new TargetAudioType(_obj.Item(index));
            return (item);
         }
         set { throw new NotSupportedException(); }
      }

      /// <summary>
      /// Returns the TargetAudioType object for the specified audio type.
      /// </summary>
      /// <param name="name">Name of audio type to return.</param>
      public TargetAudioType this[string name]
      {
         get
         {
            // A name that is not found yields a negative index, which makes the int indexer throw
            // InvalidOperationException.
            int index = IndexOf(name);
            return (this[index]);
         }
         set
         {
            // Always ends in the int setter, which throws NotSupportedException.
            int index = IndexOf(name);
            this[index] = value;
         }
      }

      #region ICollection<TargetAudioType> Members

      /// <summary>
      /// Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public void Add(TargetAudioType item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Not used.
      /// </summary>
      public void Clear()
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns whether the specified TargetAudioType object exists in the collection.
      /// </summary>
      /// <param name="item">An TargetAudioType object to be found.</param>
      /// <returns>True if the TargetAudioType was found; False otherwise.</returns>
      public bool Contains(TargetAudioType item)
      {
         return (IndexOf(item) > -1);
      }

      /// <summary>
      /// Copies elements of the TargetAudioType array.
      /// </summary>
      /// <param name="array">The TargetAudioType array that is the destination of the elements copied from current instance.</param>
      /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
      /// <exception cref="System.ArgumentNullException">Argument 'array' cannot be null.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException">The index should be smaller than the array size and not negative.</exception>
      /// <exception cref="System.ArgumentException">The destination array is too small;The instance is only supported on arrays with one dimension</exception>
      public void CopyTo(TargetAudioType[] array, int arrayIndex)
      {
         // Verify that neither array nor collection is null
         if (array == null)
            throw (new ArgumentNullException("array"));

         // arrayIndex must lie in [0, Length). An empty destination is rejected even when this
         // collection is empty, because 0 <= 0 fails the check.
         if ((array.Length <= arrayIndex) || (arrayIndex < 0))
            throw (new ArgumentOutOfRangeException("arrayIndex"));

         // There must be room for Count items after arrayIndex. For example, Length 10 and
         // arrayIndex 7 leave 3 slots, so a Count of 4 throws.
         if ((array.Rank != 1) || ((array.Length - arrayIndex) < this.Count))
         {
            string msg = (array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small");
            throw (new ArgumentException(msg, "array"));
         }

         int index = arrayIndex;
         foreach (TargetAudioType a in this)
         {
            // Fresh wrappers over the same native objects, so the destination does not share the
            // cached instances.
            array[index++] = new TargetAudioType(a._obj);
         }
      }

      /// <summary>
      /// Returns the number of TargetAudioType objects in the collection.
      /// </summary>
      public int Count { get { return (_obj.Count); } }

      /// <summary>
      /// Returns True if read-only; False otherwise.
      /// </summary>
      public bool IsReadOnly
      {
         get { return true; }
      }

      /// <summary>
      /// Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public bool Remove(TargetAudioType item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Retrieves the index of the audio type that matches the specified target format.
      /// </summary>
      /// <param name="format">Target format object to match.</param>
      /// <returns>The index of the matching audio type, or –1 if no match was found</returns>
      public int FindFormat(TargetFormat format)
      {
         // A null format throws NullReferenceException when its _obj is read.
         return (_obj.FindFormat(format._obj));
      }

      #endregion
   }
}
