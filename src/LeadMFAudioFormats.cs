/*
 * Presents a COM list of audio formats as an enumerable of AudioFormat wrappers. AudioFormats
 * caches one wrapper per underlying item and rebuilds that cache whenever the underlying count
 * differs from the cached count. Lookups by frequency, bit depth and channel count, and the
 * selection index, go straight to the underlying list. Enumeration, Count and the indexer read the
 * cache.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Leadtools.MediaFoundation
{
   public class AudioFormat
   {
      internal IltmfAudioFormat _obj;
      /// <summary>
      /// Rejects a null source up front, so every member below can dereference _obj without a
      /// check.
      /// </summary>
      internal AudioFormat(IltmfAudioFormat source)
      {
         if (source == null)
            throw new NullReferenceException();
         _obj = source;
      }

      /// <summary>
      /// Two wrappers are equal when their underlying objects are equal, so separate wrappers
      /// around the same item compare equal; GetHashCode uses the same object to stay consistent.
      /// </summary>
      public override bool Equals(object obj)
      {
         AudioFormat other = obj as AudioFormat;
         return other != null && _obj.Equals(other._obj);
      }

      public override int GetHashCode()
      {
         return _obj.GetHashCode();
      }

      /// <summary>
      /// Formats frequency, bits and channels, for example (44100,16,2).
      /// </summary>
      public override string ToString()
      {
         return string.Format("({0},{1},{2})", SampleFrequency, BitsPerSample, Channels);
      }

      public bool Selected
      {
         get { return _obj.Selected; }
         set { _obj.Selected = value; }
      }

      public int SampleFrequency
      {
         get { return _obj.SampleFrequency; }
      }

      public int BitsPerSample
      {
         get { return _obj.BitsPerSample; }
      }

      public int Channels
      {
         get { return _obj.Channels; }
      }

   }

   public class AudioFormats : IEnumerable<AudioFormat>
   {
      private IltmfAudioFormats _items;
      private List<AudioFormat> _list;
      internal AudioFormats(IltmfAudioFormats items)
      {
         if (items == null)
            throw new NullReferenceException();
         _items = items;
         RefreshInternalList();
      }

      private void RefreshInternalList()
      {
         if (_list == null)
            _list = new List<AudioFormat>();

         _list.Clear();

         for (int i = 0; i < _items.Count; i++)
            _list.Add(new AudioFormat(_items.Item(i)));
      }

      /// <summary>
      /// Rebuilds only when the counts differ: a cache of 4 against 5 underlying items is rebuilt,
      /// while a cache of 4 against 4 is reused as it is.
      /// </summary>
      private void SynchInternalList()
      {
         if (_list.Count != _items.Count)
            RefreshInternalList();
      }

      private int Find(int SampleFrequency, int BitsPerSample, int Channels)
      {
         SynchInternalList();

         return _items.Find(SampleFrequency, BitsPerSample, Channels);
      }

      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].ToString();
         else
            return "(not set)";
      }

      #region IEnumerable<AudioFormat> Members

      public IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }

      IEnumerator<AudioFormat> IEnumerable<AudioFormat>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
      #endregion

      /// <summary>
      /// Matches by the three format values, not by reference, so a wrapper from another list with
      /// equal values still finds a position here; a null item throws when its properties are read.
      /// </summary>
      public int IndexOf(AudioFormat item)
      {
         return IndexOf(item.SampleFrequency, item.BitsPerSample, item.Channels);
      }

      public int IndexOf(int SampleFrequency, int BitsPerSample, int Channels)
      {
         return Find(SampleFrequency, BitsPerSample, Channels);
      }

      public AudioFormat this[int index]
      {
         get
         {
            SynchInternalList();
            // A negative index returns null instead of throwing; an index at or beyond Count still
            // throws from the list.
            if (index > -1)
               return _list[index];

            return null;
         }
      }

      public bool Contains(AudioFormat item)
      {
         return (IndexOf(item.SampleFrequency, item.BitsPerSample, item.Channels) > -1);
      }

      public void CopyTo(AudioFormat[] array, int arrayIndex)
      {
         if (array == null)
            throw new ArgumentNullException("array");

         // With an array of length 5 and arrayIndex 3, only 5 - 3 = 2 slots remain, so a Count of
         // 3 fails the size check below with an ArgumentException.
         if (array.Length <= arrayIndex || arrayIndex < 0)
            throw new ArgumentOutOfRangeException("arrayIndex");
         string msg;

         if (array.Rank != 1 || ((array.Length - arrayIndex) < Count))
         {
            msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new ArgumentException(msg, "array");
         }
         int lArrayIndex = arrayIndex;
         foreach (AudioFormat item in this)
            array[lArrayIndex++] = new AudioFormat(item._obj);
      }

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
         get { return true; }
      }

      public int Selection
      {
         get
         {
            return _items.Selection;
         }
         set
         {
            _items.Selection = value;
         }
      }
   }
}
