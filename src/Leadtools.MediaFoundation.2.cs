namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.CaptureInput
   public class CaptureInput
   {
      internal IltmfCaptureInput _obj;
      internal CaptureInput(IltmfCaptureInput source)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      public override bool Equals(object obj) {CaptureInput other = obj as CaptureInput; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      public override string ToString() {return FriendlyName;}
      public string Name {get {return  _obj.Name;}}
      public string FriendlyName {get {return  _obj.FriendlyName;}}
      public bool Selected
      {
         get {return  _obj.Selected;}
         set { _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureInputs
   /// <summary>
   /// Cached wrappers over the toolkit input list; the cache is checked against the toolkit count
   /// on every access.
   /// </summary>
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
      
      /// <summary>
      /// Reuses the same List instance and wraps every toolkit item anew, so earlier wrappers are
      /// no longer part of the cache.
      /// </summary>
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<CaptureInput>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new CaptureInput(_items.Item(i)));
      }
      
      /// <summary>
      /// Only a change in count triggers a rebuild; a same-count change keeps the old wrappers.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      /// <summary>
      /// Syncs before the toolkit lookup so the returned position is valid for the indexer.
      /// </summary>
      private int Find(string name)
      {
         SynchInternalList();
         int pos = _items.Find(name);
         return pos;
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
         return IndexOf(item.Name);
      }
      
      public int IndexOf(string name)
      {
         return Find(name);
      }
      
      /// <summary>
      /// Negative indexes return null, so this[name] returns null for a name that is not found.
      /// </summary>
      public CaptureInput this[int index]
      {
         get
         {
            SynchInternalList();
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
      
      /// <summary>
      /// Copies are new wrappers around the same toolkit items, so setting Selected on a copy
      /// changes the toolkit item itself.
      /// </summary>
      public void CopyTo(CaptureInput[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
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
      /// A 640 by 480 size prints as "(640,480)".
      /// </summary>
      public override string ToString() {return string.Format("({0},{1})", Width, Height);}
      public bool Selected
      {
         get {return  _obj.Selected;}
         set { _obj.Selected = value;}
      }
      public int Width {get {return  _obj.Width;}}
      public int Height {get {return  _obj.Height;}}
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureSizes
   /// <summary>
   /// Cached wrappers over the toolkit frame sizes, matched by width and height rather than by
   /// name.
   /// </summary>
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
      
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<CaptureSize>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new CaptureSize(_items.Item(i)));
      }
      
      /// <summary>
      /// Rebuilds only when the counts differ.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      private int Find(int Width, int Height)
      {
         SynchInternalList();
         int pos = _items.Find(Width, Height);
         return pos;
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
         return IndexOf(item.Width, item.Height);
      }
      
      public int IndexOf(int Width, int Height)
      {
         return Find(Width, Height);
      }
      
      /// <summary>
      /// Negative indexes return null rather than throwing.
      /// </summary>
      public CaptureSize this[int index]
      {
         get
         {
            SynchInternalList();
            return index > -1 ? _list[index] : null;
         }
      }
      public bool Contains(CaptureSize item)
      {
         return IndexOf(item) > -1;
      }
      
      /// <summary>
      /// The destination needs at least Count slots from arrayIndex on, and arrayIndex must lie
      /// inside the array.
      /// </summary>
      public void CopyTo(CaptureSize[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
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
         
         set { _items.Selection = value; }
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureSubType
   public class CaptureSubType
   {
      internal IltmfCaptureSubType _obj;
      internal CaptureSubType(IltmfCaptureSubType source)
      {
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
         set { _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.CaptureSubTypes
   /// <summary>
   /// Cached wrappers over the toolkit subtypes, looked up by Name.
   /// </summary>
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
      /// Rebuilds only when the counts differ.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      private int Find(string name)
      {
         SynchInternalList();
         int pos = _items.Find(name);
         return pos;
      }
      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].FriendlyName;
         return "(none selected)";
      }
      
      /* IEnumerable<CaptureSubType> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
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
         return IndexOf(item.Name);
      }
      
      public int IndexOf(string name)
      {
         return Find(name);
      }
      
      /// <summary>
      /// Negative indexes return null, so this[name] returns null for a name that is not found.
      /// </summary>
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
         get {return true;}
      }
      
      public int Selection
      {
         get { return _items.Selection; }
         
         set { _items.Selection = value; }
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.Device
   /// <summary>
   /// Wraps one toolkit device together with the list it came from, so that setting Selected also
   /// keeps that list's Selection in step.
   /// </summary>
   public class Device
   {
      internal IltmfDevice _obj;
      internal IltmfDevices _list;
      /// <summary>
      /// The list may be null; the Selected setter then updates only the device's own flag.
      /// </summary>
      internal Device(IltmfDevice source, IltmfDevices list)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _list = list;
         _obj = source;
      }
      
      public override bool Equals(object obj) {Device other = obj as Device; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
      public override string ToString() {return FriendlyName;}
      public string Name {get {return  _obj.Name;}}
      public string FriendlyName {get {return  _obj.FriendlyName;}}
      public bool Selected
      {
         get {return  _obj.Selected;}
         // When this device is bound to a list, its selection is copied into the list first.
         // Selecting makes this device the list's Selection. Deselecting clears the list's
         // Selection to -1 only when this device is the one selected, so deselecting another
         // device leaves the current choice alone. The device's own flag is set afterwards in
         // every case.
         set { if (_list != null) { int i = _list.Find(_obj.Name); if(value) _list.Selection = i; if(!value && _list.Selection == i) {_list.Selection = -1;}} _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.Devices
   /// <summary>
   /// Cached wrappers over the toolkit device list, built in the toolkit's order, so positions from
   /// IndexOf, Selection and the indexer all refer to the same device.
   /// </summary>
   public class Devices : System.Collections.Generic.IEnumerable<Device>
   {
      private DeviceType _type;
      private IltmfDevices _items;
      System.Collections.Generic.List<Device> _list;
      internal DeviceType DeviceType { get { return _type; } set { _type = value; }}
      internal Devices(IltmfDevices items, DeviceType type)
      {
         if (items == null) throw new System.NullReferenceException();
         _type = type;
         _items = items;
         RefreshInternalList();
      }
      
      private void RefreshInternalList()
      {
         if (_list == null) { _list = new System.Collections.Generic.List<Device>();}
         _list.Clear();
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new Device(_items.Item(i), _items));
      }
      
      /// <summary>
      /// Rebuilds only when the counts differ, so a change that keeps the same count leaves the
      /// existing wrappers in place. A rebuild clears the cached List, and an enumerator obtained
      /// earlier then throws InvalidOperationException on its next MoveNext.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      /// <summary>
      /// Compares by reference, since Device does not overload ==, so only wrapper instances held
      /// by this collection match. Copies made by CopyTo, or wrappers taken before a rebuild, are
      /// not found.
      /// </summary>
      private int FindIndexDevice(Device item)
      {
         int i = -1;
         SynchInternalList();
         if (_list.Count > 0)
         {
            i = 0;
            foreach (Device device in _list)
            {
               if (device == item)
                  break;
               i++;
            }
            if (i == _list.Count)
               i = -1;
         }
         return i;
      }
      
      /// <summary>
      /// Tries the toolkit's own lookup first, and falls back to the first device whose
      /// FriendlyName contains the text only when that lookup reports no match. string.Contains is
      /// ordinal and case-sensitive, so "cam" does not match "USB Camera".
      /// </summary>
      private int FindIndexGuidOrFriendly(string name)
      {
         SynchInternalList();
         int i = _items.Find(name);
         if (i < 0 && _list.Count >0 )
         {
            i = 0;
            foreach (Device device in _list)
            {
               if (device.FriendlyName.Contains(name))
                  return i;
               i++;
            }
            // Reached only when no friendly name matched either, so a failed lookup always ends as
            // -1.
            i = -1;
         }
         return i;
      }
      
      public override string ToString()
      {
         if (Selection > -1)
            return this[Selection].ToString();
         return "(not set)";
      }
      
      /* IEnumerable<Device> implementation.*/
      public System.Collections.IEnumerator GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      System.Collections.Generic.IEnumerator<Device> System.Collections.Generic.IEnumerable<Device>.GetEnumerator()
      {
         SynchInternalList();
         return _list.GetEnumerator();
      }
   
      public int IndexOf(Device item)
      {
         return FindIndexDevice(item);
      }
      
      public int IndexOf(string name)
      {
         return FindIndexGuidOrFriendly(name);
      }
      
      /// <summary>
      /// A negative index yields null instead of throwing, so a failed name lookup or a Selection
      /// of -1 comes back as null. An index at or past Count still throws from List&lt;T&gt;.
      /// </summary>
      public Device this[int index]
      {
         get
         {
            SynchInternalList();
            return index > -1 ? _list[index] : null;
         }
      }
      
      public Device this[string name]
      {
         get
         {
            int i = IndexOf(name);
            return this[i];
         }
      }
      public bool Contains(Device item)
      {
         return IndexOf(item) > -1;
      }
      
      /// <summary>
      /// Each slot gets a new wrapper around the same toolkit device and list, so selecting through
      /// a copy still updates this collection's Selection.
      /// </summary>
      public void CopyTo(Device[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         // arrayIndex must lie inside the array even when there is nothing to copy, so an empty
         // array always throws here.
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
         // With an array of length 5, arrayIndex 3 and 3 devices, only 2 slots remain, so this
         // throws ArgumentException.
         if (array.Rank != 1 || (array.Length - arrayIndex) < this.Count)
         {
            string msg = array.Rank != 1 ? "Destination is not a single dimension array" : "Destination array is too small";
            throw new System.ArgumentException(msg, "array");
         }
         int i = arrayIndex;
         foreach (Device o in this)
            array[i++] = new Device(o._obj, o._list);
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
      
      /// <summary>
      /// Re-enumerates in the toolkit, then rebuilds the wrappers over the devices it now holds.
      /// </summary>
      public void Refresh()
      {
         _items.Refresh();
         RefreshInternalList();
      }
   }
   #endregion

   #region VideoDevices
   /// <summary>
   /// Devices whose type is fixed to video at construction.
   /// </summary>
   public class VideoDevices : Devices
   {
      internal VideoDevices(IltmfDevices items) : base(items, Leadtools.MediaFoundation.DeviceType.Video){}
   }
   #endregion

   #region AudioDevices
   /// <summary>
   /// Devices whose type is fixed to audio at construction.
   /// </summary>
   public class AudioDevices : Devices
   {
      internal AudioDevices(IltmfDevices items) : base(items, Leadtools.MediaFoundation.DeviceType.Audio){}
   }
   #endregion

   #region Leadtools.MediaFoundation.TVTuner
   /// <summary>
   /// Direct pass-through to the toolkit tuner. The enum casts do not validate, so a toolkit value
   /// with no named member comes through as an unnamed enum value.
   /// </summary>
   public class TVTuner
   {
      internal IltmfTVTuner _obj;
      internal TVTuner(IltmfTVTuner source)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      public void SetChannel(int Channel, int VideoSubChannel, int AudioSubChannel){_obj.SetChannel(Channel, VideoSubChannel, AudioSubChannel);}
      public int Channel {get {return  _obj.Channel;}}
      public int VideoSubChannel {get {return  _obj.VideoSubChannel;}}
      public int AudioSubChannel {get {return  _obj.AudioSubChannel;}}
      public int ChannelMin {get {return  _obj.ChannelMin;}}
      public int ChannelMax {get {return  _obj.ChannelMax;}}
      public int CountryCode
      {
         get {return  _obj.CountryCode;}
         set { _obj.CountryCode = value;}
      }
      public int TuningSpace
      {
         get {return  _obj.TuningSpace;}
         set { _obj.TuningSpace = value;}
      }
      
      public void Logon(int hCurrentUser){_obj.Logon(hCurrentUser);}
      public void Logout(){_obj.Logout();}
      public TunerSignalStrength SignalPresent {get {return (TunerSignalStrength) _obj.SignalPresent;}}
      /// <summary>
      /// Converted to and from int at the toolkit boundary; any TunerModeType value is passed on
      /// unchecked.
      /// </summary>
      public TunerModeType Mode
      {
         get {return (TunerModeType) _obj.Mode;}
         set { _obj.Mode = (int) value;}
      }
      public TunerModeType AvailableModes {get {return (TunerModeType) _obj.AvailableModes;}}
      public AnalogVideoStandard AvailableTVFormats {get {return (AnalogVideoStandard) _obj.AvailableTVFormats;}}
      public AnalogVideoStandard TVFormat {get {return (AnalogVideoStandard) _obj.TVFormat;}}
      public int AutoTune(int Channel){return _obj.AutoTune(Channel);}
      public void StoreAutoTune(){_obj.StoreAutoTune();}
      public int NumInputConnections {get {return  _obj.NumInputConnections;}}
      /// <summary>
      /// The input type is passed to the toolkit as its int value.
      /// </summary>
      public void SetInputType(int Index, TunerInputType InputType){_obj.SetInputType(Index, (int)InputType);}
      public TunerInputType GetInputType(int Index){return (TunerInputType) _obj.GetInputType(Index);}
      public int ConnectInput
      {
         get {return  _obj.ConnectInput;}
         set { _obj.ConnectInput = value;}
      }
      public int VideoFrequency {get {return  _obj.VideoFrequency;}}
      public int AudioFrequency {get {return  _obj.AudioFrequency;}}
      public int VideoSubChannelCount {get {return  _obj.VideoSubChannelCount;}}
      public int VideoSubChannelValue(int Index){return _obj.VideoSubChannelValue(Index);}
      public int AudioSubChannelCount {get {return  _obj.AudioSubChannelCount;}}
      public int AudioSubChannelValue(int Index){return _obj.AudioSubChannelValue(Index);}
   }
   #endregion
   
   #region Leadtools.MediaFoundation.VideoFormat
   public class VideoFormat
   {
      internal IltmfVideoFormat _obj;
      internal VideoFormat(IltmfVideoFormat source)
      {
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      public override bool Equals(object obj) {VideoFormat other = obj as VideoFormat; return other != null && _obj.Equals(other._obj);}
      public override int GetHashCode() {return _obj.GetHashCode();}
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
   /// <summary>
   /// Cached wrappers over the toolkit video formats. A format is looked up by subtype name, width
   /// and height together; Compression and BitCount play no part in IndexOf.
   /// </summary>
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
         for (int i = 0; i < _items.Count; i++)
            _list.Add(new VideoFormat(_items.Item(i)));
      }
      
      /// <summary>
      /// Rebuilds only when the counts differ.
      /// </summary>
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      /// <summary>
      /// Syncs before the toolkit lookup so the returned position is valid for the indexer.
      /// </summary>
      private int Find(string SubTypeName, int Width, int Height)
      {
         SynchInternalList();
         int pos = _items.Find(SubTypeName, Width, Height);
         return pos;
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
         return IndexOf(item.SubTypeName, item.Width, item.Height);
      }
      
      public int IndexOf(string SubTypeName, int Width, int Height)
      {
         return Find(SubTypeName, Width, Height);
      }
      
      /// <summary>
      /// Negative indexes return null rather than throwing.
      /// </summary>
      public VideoFormat this[int index]
      {
         get
         {
            SynchInternalList();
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
         get { return _items.Selection; }
         
         set { _items.Selection = value; }
      }
   }
   #endregion
}
namespace Leadtools.MediaFoundation.Common
{
   #region Leadtools.MediaFoundation.Common.MultimediaSupport
   /// <summary>
   /// A single kernel object is shared by every call for the lifetime of the AppDomain.
   /// </summary>
   public static class MultimediaSupport
   {
      private static ILMDSKernel2 _obj;
      /// <summary>
      /// The kernel is created inside an AutoActivation scope that is disposed right after
      /// creation. If creation throws, every later use of this class throws
      /// TypeInitializationException.
      /// </summary>
      static MultimediaSupport()
      {
         using (new AutoActivation())
         {
            _obj = new LMDSKernel2Class();
         }
      }
      
      public static void UnlockModule(string unlockKey, LockType type, string appId){_obj.UnlockModule(unlockKey, (int)type, appId);}
      /// <summary>
      /// The kernel call here takes the application id before the lock type, unlike the call in
      /// UnlockModule.
      /// </summary>
      public static void LockModules(LockType type, string appId){_obj.LockModules(appId, (int)type);}
   }
   #endregion
   
}
