/*
 * Wraps the native tuner. Each member calls straight through to _obj and holds no state of its
 * own, so every read reflects the native tuner at that moment. Enum-typed members convert with
 * plain casts in both directions, and int members pass through unchanged.
 */
namespace Leadtools.MediaFoundation
{
   #region Leadtools.MediaFoundation.TVTuner
   public class TVTuner
   {
      internal IltmfTVTuner _obj;
      internal TVTuner(IltmfTVTuner source)
      {
         // A null source fails at construction instead of at the first call through _obj.
         if (source == null) { throw new System.NullReferenceException(); }
         _obj = source;
      }
      
      /// <summary>
      /// Channel and both sub-channels are set in one call; the getters below read each back on its
      /// own.
      /// </summary>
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
      public TunerModeType Mode
      {
         get {return (TunerModeType) _obj.Mode;}
         // The cast does no check, so any TunerModeType value, combined or not, is handed to the
         // native tuner as its int.
         set { _obj.Mode = (int) value;}
      }
      /// <summary>
      /// AvailableModes comes back as the same TunerModeType as Mode, so the two can be compared
      /// directly.
      /// </summary>
      public TunerModeType AvailableModes {get {return (TunerModeType) _obj.AvailableModes;}}
      public AnalogVideoStandard AvailableTVFormats {get {return (AnalogVideoStandard) _obj.AvailableTVFormats;}}
      public AnalogVideoStandard TVFormat {get {return (AnalogVideoStandard) _obj.TVFormat;}}
      public int AutoTune(int Channel){return _obj.AutoTune(Channel);}
      public void StoreAutoTune(){_obj.StoreAutoTune();}
      public int NumInputConnections {get {return  _obj.NumInputConnections;}}
      /// <summary>
      /// The input type crosses as its int value; GetInputType casts it back on the way out.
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
}
