/*
 * Wraps the toolkit's video and audio device lists. Device forwards one native device's names and
 * selection flag, and Devices keeps a cached list of Device wrappers that is rebuilt whenever its
 * count differs from the native count or Refresh is called. Each Device also holds the native list
 * it came from, so setting its Selected flag also moves the list's Selection index. Devices finds
 * a device by wrapper identity, or by name through the native Find with a friendly-name fallback.
 * VideoDevices and AudioDevices only fix the DeviceType.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.Device
   public class Device
   {
      internal IltmfDevice _obj;
      internal IltmfDevices _list;
      /// <summary>
      /// list may be null; Selected then sets the device's own flag and nothing else.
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
         // Keeps the list selection in step, found by Name. With the device at index 2, true sets
         // Selection to 2; false sets it to -1 only while it is 2, and leaves another selection,
         // say 0, alone. The native flag is written last in every case.
         set { if (_list != null) { int i = _list.Find(_obj.Name); if(value) _list.Selection = i; if(!value && _list.Selection == i) {_list.Selection = -1;}} _obj.Selected = value;}
      }
   }
   #endregion
   
   #region Leadtools.MediaFoundation.Devices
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
      
      private void SynchInternalList() {if (_list.Count != _items.Count) RefreshInternalList();}
      /// <summary>
      /// Searches by reference, because Device does not overload ==. Only a wrapper taken from the
      /// current cache is found; a CopyTo copy or one from before a rebuild gives -1 even though
      /// Equals would match it.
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
            // Finishing the loop without a match leaves i equal to Count, for example 3 of 3,
            // which becomes -1.
            if (i == _list.Count)
               i = -1;
         }
         return i;
      }
      
      private int FindIndexGuidOrFriendly(string name)
      {
         SynchInternalList();
         int i = _items.Find(name);
         // When the native Find fails, the first device whose FriendlyName contains name wins,
         // compared case-sensitively: "Cam" matches "USB Cam 2" at that device's position.
         if (i < 0 && _list.Count >0 )
         {
            i = 0;
            foreach (Device device in _list)
            {
               if (device.FriendlyName.Contains(name))
                  return i;
               i++;
            }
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
      
      public void CopyTo(Device[] array, int arrayIndex)
      {
         if (array == null) throw new System.ArgumentNullException("array");
         if (array.Length <= arrayIndex || arrayIndex < 0) throw new System.ArgumentOutOfRangeException("arrayIndex");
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
         
         // Goes straight to the native list; selecting a Device through its Selected property
         // changes this value too.
         set { _items.Selection = value; }
      }
      
      /// <summary>
      /// Re-enumerates in the toolkit, then rebuilds the wrappers over the devices it now holds.
      /// </summary>
      public void Refresh()
      {
         // Rebuilds the cache even when the count is unchanged, which SynchInternalList alone
         // would not do.
         _items.Refresh();
         RefreshInternalList();
      }
   }
   #endregion

   #region VideoDevices
   public class VideoDevices : Devices
   {
      internal VideoDevices(IltmfDevices items) : base(items, Leadtools.MediaFoundation.DeviceType.Video){}
   }
   #endregion

   #region AudioDevices
   public class AudioDevices : Devices
   {
      internal AudioDevices(IltmfDevices items) : base(items, Leadtools.MediaFoundation.DeviceType.Audio){}
   }
   #endregion
}
