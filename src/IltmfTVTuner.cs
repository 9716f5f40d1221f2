/*
 * Declares the dual COM interface of the tuner, dispatched member by member through each DispId.
 * Channel state is written in one SetChannel call and read back through three separate getters.
 * The counts NumInputConnections, VideoSubChannelCount and AudioSubChannelCount pair with methods
 * that take an Index. Nothing is held on the managed side, so each read asks the native tuner
 * again.
 */
namespace Leadtools.MediaFoundation
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// The TV tuner of the selected video capture device. Every value crosses as an int; the
	/// TVTuner wrapper casts modes, signal strength, input types and TV formats to their enums.
	/// </summary>
	[ComImport]
	[Guid(LtmfGuids.TVTuner)]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	internal interface IltmfTVTuner
	{
	    /// <summary>
	    /// Sets the channel and both sub-channels together, because the Channel, VideoSubChannel
	    /// and AudioSubChannel properties have no setters.
	    /// </summary>
	    [DispId(1)] [MethodImpl(MethodImplOptions.InternalCall)] void SetChannel([In] int Channel, [In] int VideoSubChannel, [In] int AudioSubChannel);
	    [DispId(2)] int Channel { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
	    [DispId(3)] int VideoSubChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }
	    [DispId(4)] int AudioSubChannel { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
	    /// <summary>
	    /// Read-only bounds, re-read from the native tuner on every access.
	    /// </summary>
	    [DispId(5)] int ChannelMin { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; }
	    [DispId(6)] int ChannelMax { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
	    [DispId(7)] int CountryCode { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [param: In] set; }
	    [DispId(8)] int TuningSpace { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [param: In] set; }
	    /// <summary>
	    /// The user handle crosses as a 32-bit int, so a handle must fit in 32 bits to be passed.
	    /// </summary>
	    [DispId(9)] [MethodImpl(MethodImplOptions.InternalCall)] void Logon([In] int hCurrentUser);
	    [DispId(10)] [MethodImpl(MethodImplOptions.InternalCall)] void Logout();
	    [DispId(11)] int SignalPresent { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] get; }
	    [DispId(12)] int Mode { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [param: In] set; }
	    [DispId(13)] int AvailableModes { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }
	    [DispId(14)] int AvailableTVFormats { [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }
	    [DispId(15)] int TVFormat { [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; }
	    /// <summary>
	    /// AutoTune takes a channel number and returns a bare int, which the wrapper passes on
	    /// without a cast.
	    /// </summary>
	    [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] int AutoTune([In] int Channel);
	    [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] void StoreAutoTune();
	    [DispId(18)] int NumInputConnections { [MethodImpl(MethodImplOptions.InternalCall), DispId(18)] get; }
	    /// <summary>
	    /// SetInputType and GetInputType address an input by Index, alongside the
	    /// NumInputConnections count.
	    /// </summary>
	    [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] void SetInputType([In] int Index, [In] int InputType);
	    [DispId(20)] [MethodImpl(MethodImplOptions.InternalCall)] int GetInputType([In] int Index);
	    [DispId(21)] int ConnectInput { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In] set; }
	    [DispId(22)] int VideoFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(22)] get; }
	    [DispId(23)] int AudioFrequency { [MethodImpl(MethodImplOptions.InternalCall), DispId(23)] get; }
	    [DispId(24)] int VideoSubChannelCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(24)] get; }
	    /// <summary>
	    /// Each sub-channel value is fetched one at a time by Index, alongside
	    /// VideoSubChannelCount; the audio pair below works the same way.
	    /// </summary>
	    [DispId(25)] [MethodImpl(MethodImplOptions.InternalCall)] int VideoSubChannelValue([In] int Index);
	    [DispId(26)] int AudioSubChannelCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(26)] get; }
	    [DispId(27)] [MethodImpl(MethodImplOptions.InternalCall)] int AudioSubChannelValue([In] int Index);
	}
}
