// Stand-in for the native media controls (see README): the connection points through which the
// stand-in controls raise their events, and the timer on which their time passes.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Leadtools.MediaFoundation;

namespace StandIn
{
   /// <summary>
   /// Keeps each advised sink under its cookie; Unadvise drops it.
   /// </summary>
   internal class ConnectionPoint : IConnectionPoint
   {
      internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
      private readonly IConnectionPointContainer _container;
      private Guid _iid;
      private readonly Dictionary<int, object> _sinks = new Dictionary<int, object>();
      private int _nextCookie = 1;

      public ConnectionPoint(IConnectionPointContainer container, Guid iid)
      {
         _container = container;
         _iid = iid;
      }

      public void GetConnectionInterface(out Guid pIID) { pIID = _iid; }

      public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = _container; }

      public void Advise(object pUnkSink, out int pdwCookie)
      {
         pdwCookie = _nextCookie++;
         _sinks.Add(pdwCookie, pUnkSink);
      }

      public void Unadvise(int dwCookie)
      {
         if (!_sinks.Remove(dwCookie))
            throw new COMException("No connection for this cookie", CONNECT_E_NOCONNECTION);
      }

      public void EnumConnections(out IEnumConnections ppEnum)
      {
         throw Wave.Error(ErrorCode.E_NOTIMPL);
      }

      /// <summary>
      /// The sinks advised now; a sink advised or dropped by a handler takes effect next time.
      /// </summary>
      public List<object> Sinks { get { return new List<object>(_sinks.Values); } }
   }

   /// <summary>
   /// The base of the stand-in controls: one connection point for the events interface TEvents,
   /// a Windows Forms timer, created on the thread that creates the control, whose ticks drive a
   /// running job, the processors and the settings the stand-in only keeps.
   /// </summary>
   internal abstract class StandInControl<TEvents> : IConnectionPointContainer where TEvents : class
   {
      private readonly ConnectionPoint _events;
      protected readonly System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();

      private readonly Processors _audioProcessors = new Processors("Audio");
      private readonly Processors _videoProcessors = new Processors("Video");
      private readonly Dictionary<int, string> _preferredHandlers = new Dictionary<int, string>();
      private readonly Renderers _audioRenderers = new Renderers();
      private readonly TargetFormats _targetFormats = new TargetFormats();
      private string _targetFile = string.Empty;
      private int _volume;
      private int _balance;

      protected StandInControl()
      {
         _events = new ConnectionPoint(this, typeof(TEvents).GUID);
         Timer.Interval = 40;
         Timer.Tick += delegate { Tick(); };
         _targetFormats.Selection = 0;
         Enabled = true;
      }

      public IltmfProcessors AudioProcessors { get { return _audioProcessors; } }
      public IltmfProcessors VideoProcessors { get { return _videoProcessors; } }
      public IltmfProcessors SelectedAudioProcessors { get { return _audioProcessors.Selected(); } }
      public IltmfProcessors SelectedVideoProcessors { get { return _videoProcessors.Selected(); } }

      public string TargetFile
      {
         get { return _targetFile; }
         set { _targetFile = value; TargetType = TargetObjectType.File; }
      }

      public TargetObjectType TargetType { get; set; }

      public void ResetTarget()
      {
         _targetFile = string.Empty;
         TargetType = TargetObjectType.None;
      }

      public IltmfTargetFormats TargetFormats { get { return _targetFormats; } }

      public TargetFormatType TargetFormat
      {
         get { return (TargetFormatType)_targetFormats.Selection; }
         set { _targetFormats.Selection = (int)value; }
      }

      public int EstimateOutputBitRate() { return _targetFormats.EstimateOutputBitRate(); }

      public double EstimateOutputSize(double Duration) { return _targetFormats.EstimateOutputSize(Duration); }

      protected bool HasTarget { get { return TargetType == TargetObjectType.File && _targetFile.Length > 0; } }

      /// <summary>
      /// Volume in hundredths of a decibel, -10000 (silence) to 0 (full); balance -10000 (left)
      /// to 10000 (right).
      /// </summary>
      public int Volume
      {
         get { return _volume; }
         set { _volume = Wave.InRange(value, -10000, 0); }
      }

      public int Balance
      {
         get { return _balance; }
         set { _balance = Wave.InRange(value, -10000, 10000); }
      }


      public bool Mute { get; set; }
      public IltmfRenderers AudioRenderers { get { return _audioRenderers; } }

      /// <summary>
      /// The stock properties: kept as set. A window handle is a Windows handle.
      /// </summary>
      public uint BackColor { get; set; }
      public Leadtools.MediaFoundation.BorderStyle BorderStyle { get; set; }
      public bool Enabled { get; set; }
      public Leadtools.MediaFoundation.Appearance Appearance { get; set; }
      public MousePointer MousePointer { get; set; }
      public stdole.IPictureDisp MouseIcon { get; set; }
      public void let_MouseIcon(stdole.IPictureDisp ppMouseIcon) { MouseIcon = ppMouseIcon; }
      public bool AutoSize { get; set; }
      public float ScaleLeft { get; set; }
      public float ScaleTop { get; set; }
      public float ScaleWidth { get; set; }
      public float ScaleHeight { get; set; }
      public ScaleMode ScaleMode { get; set; }
      public int VideoWindowHandle { get { throw Wave.Error(ErrorCode.E_NOTIMPL); } }
      public int Window { get { throw Wave.Error(ErrorCode.E_NOTIMPL); } }

      public bool FullScreenMode { get; set; }
      public SizeMode VideoWindowSizeMode { get; set; }

      public void ToggleFullScreenMode()
      {
         FullScreenMode = !FullScreenMode;
      }

      public void SetPreferredMediaSourceHandler(int MediaSourceHandlerType, string Val)
      {
         _preferredHandlers[MediaSourceHandlerType] = Val;
      }

      public string GetPreferredMediaSourceHandler(int MediaSourceHandlerType)
      {
         string value;
         return _preferredHandlers.TryGetValue(MediaSourceHandlerType, out value) ? value : string.Empty;
      }

      /// <summary>
      /// One step of the running job.
      /// </summary>
      protected abstract void Tick();

      /// <summary>
      /// Calls one method of the events interface on every advised sink.
      /// </summary>
      protected void Raise(Action<TEvents> raise)
      {
         foreach (object sink in _events.Sinks)
            raise((TEvents)sink);
      }

      public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
      {
         throw Wave.Error(ErrorCode.E_NOTIMPL);
      }

      public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
      {
         if (riid != typeof(TEvents).GUID)
            throw new COMException("No connection point for this interface", ConnectionPoint.CONNECT_E_NOCONNECTION);
         ppCP = _events;
      }
   }
}
