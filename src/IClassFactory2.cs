using System;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation
{
   /// <summary>
   /// The standard COM class factory for licensed classes. The controls' windowless constructors
   /// ask CoGetClassObject for it and create their native control with the runtime licence key.
   /// Vtable order: CreateInstance, LockServer, GetLicInfo, RequestLicKey, CreateInstanceLic.
   /// </summary>
   [ComImport]
   [Guid("B196B28F-BAB4-101A-B69C-00AA00341D07")]
   [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
   internal interface IClassFactory2
   {
      [return: MarshalAs(UnmanagedType.IUnknown)]
      object CreateInstance([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid);

      void LockServer([In, MarshalAs(UnmanagedType.Bool)] bool fLock);

      void GetLicInfo(IntPtr pLicInfo);

      [return: MarshalAs(UnmanagedType.BStr)]
      string RequestLicKey([In] int dwReserved);

      /// <summary>
      /// riid goes by value, as the callers pass it; LPStruct hands the native side a pointer to it.
      /// </summary>
      [return: MarshalAs(UnmanagedType.IUnknown)]
      object CreateInstanceLic([In, MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter, [In, MarshalAs(UnmanagedType.IUnknown)] object pUnkReserved, [In, MarshalAs(UnmanagedType.LPStruct)] Guid riid, [In, MarshalAs(UnmanagedType.BStr)] string bstrKey);
   }
}
