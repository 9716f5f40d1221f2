/*
 * Creates one kernel object in the static constructor, inside an AutoActivation scope, and
 * forwards the module unlock and lock calls to it, passing LockType as an int.
 */
namespace Leadtools.MediaFoundation.Common
{
   #region Leadtools.MediaFoundation.Common.MultimediaSupport
   public static class MultimediaSupport
   {
      private static ILMDSKernel2 _obj;
      static MultimediaSupport()
      {
         using (new AutoActivation())
         {
            _obj = new LMDSKernel2Class();
         }
      }
      
      public static void UnlockModule(string unlockKey, LockType type, string appId){_obj.UnlockModule(unlockKey, (int)type, appId);}
      /// <summary>
      /// The native call takes appId first, then the type.
      /// </summary>
      public static void LockModules(LockType type, string appId){_obj.LockModules(appId, (int)type);}
   }
   #endregion
   
}
