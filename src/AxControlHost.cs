using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The child window of a ControlHost that holds its native control. The object for the class
   /// id is a class of a loaded assembly that references this library and carries the id as its
   /// Guid; where no such class is loaded, the COM class registered for the id.
   /// </summary>
   internal class AxControlHost : Control
   {
      private object _ocx;

      public AxControlHost( Control parent, string clsid )
      {
         _ocx = CreateInstance( new Guid( clsid ) );
         this.Size = parent.Size;
         parent.Controls.Add( this );
      }

      public object GetOcx()
      {
         return _ocx;
      }

      private static object CreateInstance( Guid clsid )
      {
         Assembly library = typeof( AxControlHost ).Assembly;
         foreach ( Assembly assembly in AppDomain.CurrentDomain.GetAssemblies() )
         {
            if ( assembly == library || !References( assembly, library ) )
               continue;

            foreach ( Type type in assembly.GetTypes() )
            {
               if ( type.IsClass && !type.IsImport && type.GUID == clsid && Attribute.IsDefined( type, typeof( GuidAttribute ) ) )
                  return Activator.CreateInstance( type );
            }
         }
         return Activator.CreateInstance( Type.GetTypeFromCLSID( clsid, true ) );
      }

      private static bool References( Assembly assembly, Assembly library )
      {
         foreach ( AssemblyName name in assembly.GetReferencedAssemblies() )
         {
            if ( name.Name == library.GetName().Name )
               return true;
         }
         return false;
      }
   }
}
