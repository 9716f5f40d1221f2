using System;
using System.Collections;
using System.Collections.Generic;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// A collection of TargetAudioFormat objects.
   /// </summary>
   public class TargetAudioFormats : IList<TargetAudioFormat>
   {
      /// <summary>
      /// Native collection. Count, indexing, Find and Selection always go to it.
      /// </summary>
      private IltmfTargetAudioFormats _obj = null;
      /// <summary>
      /// Wrapper cache used only by enumeration and CopyTo. It is rebuilt when its size differs
      /// from the native Count.
      /// </summary>
      private List<TargetAudioFormat> _list = null;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="obj">A reference to the native object</param>
      /// <exception cref="NullReferenceException">Should not be null</exception>
      internal TargetAudioFormats(IltmfTargetAudioFormats obj)
      {
         if (obj == null)
         {
            throw new NullReferenceException();
         }
         _obj = obj;
         // Fills the cache up front so enumeration works without a prior call.
         RefreshInternalList();
      }

      /// <summary>
      /// Clears the cache and rebuilds it from scratch in native order, so old wrappers are
      /// dropped.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null)
         {
            _list = new List<TargetAudioFormat>();
         }
         _list.Clear();
         for (int i = 0; i < _obj.Count; i++)
         {
            _list.Add(new TargetAudioFormat(_obj.Item(i)));
         }
      }

      /// <summary>
      /// A rebuild is triggered only by a count mismatch. Native items replaced at the same count
      /// keep their old cached wrappers.
      /// </summary>
      private void SynchInternalList()
      {
         if (_list.Count != _obj.Count)
         {
            RefreshInternalList();
         }
      }

      /// <summary>
      /// Syncs the cache, but the returned index comes only from the native lookup.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         return (_obj.Find(name));
      }

      /// <summary>
      /// Overrides the ToString method to display the active audio format.
      /// </summary>
      /// <returns>A representation of the active audio format or “(none selected)”.</returns>
      public override string ToString()
      {
         // Reads Selection twice, and each read is a native call. With -1 it shows "(none
         // selected)"; with 2 it shows item 2's FriendlyName.
         return (Selection > -1 ? this[Selection].ToString() : "(none selected)");
      }

      /// <summary>
      /// Returns an enumerator object.
      /// </summary>
      /// <returns>An enumerator object.</returns>
      public IEnumerator GetEnumerator()
      {
         // Syncs, then hands out the List<T> enumerator. A rebuild while it is live makes its next
         // MoveNext throw InvalidOperationException.
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      IEnumerator<TargetAudioFormat> IEnumerable<TargetAudioFormat>.GetEnumerator()
      {
         SynchInternalList();
         return (_list.GetEnumerator());
      }

      /// <summary>
      /// Returns the zero-based index of the TargetAudioFormat in the collection.
      /// </summary>
      /// <param name="item">A TargetAudioFormat object.</param>
      /// <returns>The zero-based index of the specified audio format.</returns>
      public int IndexOf(TargetAudioFormat item)
      {
         // Matches on Name alone. A null item throws NullReferenceException.
         return (IndexOf(item.Name));
      }

      /// <summary>
      /// Returns the zero-based index of the first occurrence of format.
      /// </summary>
      /// <param name="name">An audio format.</param>
      /// <returns>The zero-based index of the first occurrence of name.</returns>
      public int IndexOf(string name)
      {
         // Native lookup without a cache sync. Contains treats any negative result as not found.
         return (_obj.Find(name));
      }

      /// <summary>
      /// Inserts the audio format at the specified index. Not used.
      /// </summary>
      /// <param name="index">N/A.</param>
      /// <param name="item">N/A.</param>
      public void Insert(int index, TargetAudioFormat item)
      {
         // The collection is read-only (IsReadOnly is true), so this and the other mutators throw
         // NotSupportedException.
         throw new NotSupportedException();
      }

      /// <summary>
      /// Removes an audio format at the specified index. Not used.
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
      public TargetAudioFormat this[int index]
      {
         get
         {
            // Checked against the live native Count. An out-of-range index, including a failed
            // name lookup's negative result, throws InvalidOperationException.
            if ((index < 0) || (index >= _obj.Count))
            {
               throw new InvalidOperationException();
            }
            // A new wrapper on each call, so repeated reads of one index are not reference-equal.
            TargetAudioFormat item = new TargetAudioFormat(_obj.Item(index));
            return (item);
         }
         set { throw new NotSupportedException(); }
      }

      /// <summary>
      /// Returns the audio format object with the specified name.
      /// </summary>
      /// <param name="name">Name of the audio format to return.</param>
      public TargetAudioFormat this[string name]
      {
         get
         {
            // An unknown name makes the int indexer throw InvalidOperationException.
            int index = IndexOf(name);
            TargetAudioFormat item = this[index];
            return (item);
         }
         set
         {
            // Always reaches the int setter, which throws NotSupportedException.
            int index = IndexOf(name);
            this[index] = value;
         }
      }

      #region ICollection<TargetAudioFormat> Members

      /// <summary>
      /// Adds an audio format to the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public void Add(TargetAudioFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Clears all Audio Formats. Not used.
      /// </summary>
      public void Clear()
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Returns whether the specified TargetAudioFormat object exists in the collection.
      /// </summary>
      /// <param name="item">A TargetAudioFormat object to be found.</param>
      /// <returns>True if the TargetAudioFormat was found; False otherwise.</returns>
      public bool Contains(TargetAudioFormat item)
      {
         return (IndexOf(item) > -1);
      }

      /// <summary>
      /// Copies elements of the TargetAudioFormat array.
      /// </summary>
      /// <param name="array">The TargetAudioFormat array that is the destination of the elements copied.</param>
      /// <param name="arrayIndex">The zero-based index in array at which copying begins.</param>
      /// <exception cref="System.ArgumentNullException">Argument 'array' cannot be null.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException">The index should be smaller than the array size and not negative.</exception>
      /// <exception cref="System.ArgumentException">The destination array is too small; The instance is only supported on arrays with one dimension</exception>
      public void CopyTo(TargetAudioFormat[] array, int arrayIndex)
      {
         // Verify that neither array nor collection is null
         if (array == null)
            throw (new ArgumentNullException("array"));

         // arrayIndex must be within [0, Length), so a zero-length destination always throws, even
         // for an empty collection.
         if (array.Length <= arrayIndex || arrayIndex < 0)
            throw (new ArgumentOutOfRangeException("arrayIndex"));

         // Needs Count free slots from arrayIndex onward. For example, Length 8 at arrayIndex 6
         // holds 2 items, so a Count of 3 throws.
         if ((array.Rank != 1) || ((array.Length - arrayIndex) < this.Count))
         {
            string msg = (array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small");
            throw (new ArgumentException(msg, "array"));
         }

         int index = arrayIndex;
         foreach (TargetAudioFormat video in this)
         {
            // Each copy is a new wrapper over the same native format, not the cached instance.
            array[index++] = new TargetAudioFormat(video._obj);
         }
      }

      /// <summary>
      /// Returns the number of TargetAudioFormat objects in the collection.
      /// </summary>
      public int Count // Gets the number of element in the collection
      {
         // Native count, which may differ from the cache until the next sync.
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
      /// Removes an audio format from the collection. Not used.
      /// </summary>
      /// <param name="item">N/A.</param>
      public bool Remove(TargetAudioFormat item)
      {
         throw new NotSupportedException();
      }

      /// <summary>
      /// Gets and sets the index of the currently selected audio format.
      /// </summary>
      public int Selection
      {
         // Native index of the active format. ToString treats any negative value as no selection.
         get { return (_obj.Selection); }
         // Passed to the native object with no range check here.
         set { _obj.Selection = value; }
      }
      #endregion
   }
}
