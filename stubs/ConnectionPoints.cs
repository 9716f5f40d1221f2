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

      protected StandInControl()
      {
         _events = new ConnectionPoint(this, typeof(TEvents).GUID);
         Timer.Interval = 40;
         Timer.Tick += delegate { Tick(); };
      }

      private readonly Processors _audioProcessors = new Processors("Audio");
      private readonly Processors _videoProcessors = new Processors("Video");
      private readonly Dictionary<int, string> _preferredHandlers = new Dictionary<int, string>();

      public IltmfProcessors AudioProcessors { get { return _audioProcessors; } }
      public IltmfProcessors VideoProcessors { get { return _videoProcessors; } }
      public IltmfProcessors SelectedAudioProcessors { get { return _audioProcessors.Selected(); } }
      public IltmfProcessors SelectedVideoProcessors { get { return _videoProcessors.Selected(); } }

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
