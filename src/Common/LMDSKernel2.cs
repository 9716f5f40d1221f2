using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Leadtools.MediaFoundation.Common
{
   /// <summary>
   /// Dual interface. Declaration order fixes the vtable slots, so members must stay in the native
   /// order. That is why LDSKernelService3 (DispId 9) comes before LDSKernelService2. Because
   /// PreserveSig is not set, a failing HRESULT is thrown as a COMException.
   /// </summary>
   [ComImport, CoClass(typeof(LMDSKernel2Class)), GuidAttribute("E2B7DD8F-38C5-11D5-91F6-00104BDB8FF9"), TypeLibTypeAttribute(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
   internal interface ILMDSKernel2
   {
      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_UnlockModule ( BSTR Key, LONG Flags, BSTR AppID );
      [DispId(0x00000001), MethodImpl(MethodImplOptions.InternalCall)]
      void UnlockModule([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int Flags, [In, MarshalAs(UnmanagedType.BStr)] string AppID);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LockModules ( BSTR AppID, LONG Flags );
      [DispId(0x00000002), MethodImpl(MethodImplOptions.InternalCall)]
      void LockModules([In, MarshalAs(UnmanagedType.BStr)] string AppID, [In] int Flags);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleLockState ( LONG lCategory, LONG lModuleID, LONG * State );
      [DispId(0x00000003), MethodImpl(MethodImplOptions.InternalCall)]
      void GetModuleLockState([In] int lCategory, [In] int lModuleID, [Out] out int State);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_SetEvalExpiryDate ( BSTR Key, LONG lCategory, LONG lModuleID, LONG lYear, LONG lMonth, LONG lDay, VARIANT_BOOL vbReset );
      [DispId(0x00000004), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void SetEvalExpiryDate([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [In] int lYear, [In] int lMonth, [In] int lDay, [In] bool vbReset);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_SetEvalExpiryDuration ( BSTR Key, LONG lCategory, LONG lModuleID, LONG lDays, VARIANT_BOOL vbReset );
      [DispId(0x00000005), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void SetEvalExpiryDuration([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [In] int lDays, [In] bool vbReset);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetEvalExpiryDate ( BSTR Key, LONG lCategory, LONG lModuleID, LONG* plYear, LONG* plMonth, LONG* plDay );
      [DispId(0x00000006), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void GetEvalExpiryDate([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [Out] out int plYear, [Out] out int plMonth, [Out] out int plDay);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleInfo ( BSTR Key, LONG lCategory, LONG lModuleID, LONG* plLastUsedYear, LONG* plLastUsedMonth, LONG* plLastUsedDay, LONG* plExpiryYear, LONG* plExpiryMonth, LONG* plExpiryDay, LONG* plReleaseCount, LONG* plMMCount, LONG* plModuleState );
      [DispId(0x00000007), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void GetModuleInfo([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [Out] out int plLastUsedYear, [Out] out int plLastUsedMonth, [Out] out int plLastUsedDay, [Out] out int plExpiryYear, [Out] out int plExpiryMonth, [Out] out int plExpiryDay, [Out] out int plReleaseCount, [Out] out int plMMCount, [Out] out int plModuleState);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService1 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x00000008), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void LDSKernelService1([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService3 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x00000009), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void LDSKernelService3([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService2 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x0000000A), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      void LDSKernelService2([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleLockState2 ( LONG lCategory, LONG lModuleID, LONG * State, LONG * Flags );
      [DispId(0x0000000B), MethodImpl(MethodImplOptions.InternalCall)]
      void GetModuleLockState2([In] int lCategory, [In] int lModuleID, [Out] out int State, [Out] out int Flags);
   };

   /// <summary>
   /// The CoClass attribute on ILMDSKernel2 makes `new ILMDSKernel2()` create this class. Each
   /// extern member must repeat the interface member's signature and attributes exactly.
   /// </summary>
   [ComImport, Guid("E2B7DDA9-38C5-11D5-91F6-00104BDB8FF9"), ClassInterface(ClassInterfaceType.None), TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
   internal class LMDSKernel2Class : ILMDSKernel2
   {
      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_UnlockModule ( BSTR Key, LONG Flags, BSTR AppID );
      [DispId(0x00000001), MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void UnlockModule([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int Flags, [In, MarshalAs(UnmanagedType.BStr)] string AppID);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LockModules ( BSTR AppID, LONG Flags );
      [DispId(0x00000002), MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void LockModules([In, MarshalAs(UnmanagedType.BStr)] string AppID, [In] int Flags);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleLockState ( LONG lCategory, LONG lModuleID, LONG * State );
      [DispId(0x00000003), MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void GetModuleLockState([In] int lCategory, [In] int lModuleID, [Out] out int State);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_SetEvalExpiryDate ( BSTR Key, LONG lCategory, LONG lModuleID, LONG lYear, LONG lMonth, LONG lDay, VARIANT_BOOL vbReset );
      [DispId(0x00000004), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void SetEvalExpiryDate([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [In] int lYear, [In] int lMonth, [In] int lDay, [In] bool vbReset);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_SetEvalExpiryDuration ( BSTR Key, LONG lCategory, LONG lModuleID, LONG lDays, VARIANT_BOOL vbReset );
      [DispId(0x00000005), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void SetEvalExpiryDuration([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [In] int lDays, [In] bool vbReset);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetEvalExpiryDate ( BSTR Key, LONG lCategory, LONG lModuleID, LONG* plYear, LONG* plMonth, LONG* plDay );
      [DispId(0x00000006), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void GetEvalExpiryDate([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [Out] out int plYear, [Out] out int plMonth, [Out] out int plDay);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleInfo ( BSTR Key, LONG lCategory, LONG lModuleID, LONG* plLastUsedYear, LONG* plLastUsedMonth, LONG* plLastUsedDay, LONG* plExpiryYear, LONG* plExpiryMonth, LONG* plExpiryDay, LONG* plReleaseCount, LONG* plMMCount, LONG* plModuleState );
      [DispId(0x00000007), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void GetModuleInfo([In, MarshalAs(UnmanagedType.BStr)] string Key, [In] int lCategory, [In] int lModuleID, [Out] out int plLastUsedYear, [Out] out int plLastUsedMonth, [Out] out int plLastUsedDay, [Out] out int plExpiryYear, [Out] out int plExpiryMonth, [Out] out int plExpiryDay, [Out] out int plReleaseCount, [Out] out int plMMCount, [Out] out int plModuleState);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService1 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x00000008), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void LDSKernelService1([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService3 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x00000009), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void LDSKernelService3([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_LDSKernelService2 ( BSTR Key, LONG * plParm1, LONG * plParm2, LONG * plParm3 );
      [DispId(0x0000000A), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short)0x0040)]
      public virtual extern void LDSKernelService2([In, MarshalAs(UnmanagedType.BStr)] string Key, [Out] out int plParm1, [Out] out int plParm2, [Out] out int plParm3);

      //LTMMM_API HRESULT CALLTYPE LMDSKernel2_GetModuleLockState2 ( LONG lCategory, LONG lModuleID, LONG * State, LONG * Flags );
      [DispId(0x0000000B), MethodImpl(MethodImplOptions.InternalCall)]
      public virtual extern void GetModuleLockState2([In] int lCategory, [In] int lModuleID, [Out] out int State, [Out] out int Flags);
   };

   /// <summary>
   /// Each value is a distinct bit, although the enum is not marked Flags.
   /// </summary>
   public enum LockType
   {
      Computer = 1,
      Application = 2,
      ApplicationPath = 4
   };

   /// <summary>
   /// Locked does not share any bits with the values 1 to 4.
   /// </summary>
   internal enum ModuleState
   {
      Expired = 1,
      Release = 2,
      Evaluation = 3,
      Multimedia = 4,
      Locked = 0x10000000
   };
}
