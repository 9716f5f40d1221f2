using System;
using System.Runtime.InteropServices.ComTypes;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// Connects an event sink to the connection point of a native control for one events
   /// interface, as AxHost.ConnectionPointCookie does: FindConnectionPoint by the interface's
   /// GUID, then Advise; Disconnect calls Unadvise with the cookie Advise gave.
   /// </summary>
   internal class ConnectionPointCookie
   {
      private IConnectionPoint _connectionPoint;
      private int _cookie;

      public ConnectionPointCookie( object source, object sink, Type eventInterface )
      {
         Guid iid = eventInterface.GUID;
         ( ( IConnectionPointContainer )source ).FindConnectionPoint( ref iid, out _connectionPoint );
         _connectionPoint.Advise( sink, out _cookie );
      }

      public void Disconnect()
      {
         if ( _connectionPoint != null )
         {
            _connectionPoint.Unadvise( _cookie );
            _connectionPoint = null;
         }
      }
   }
}
