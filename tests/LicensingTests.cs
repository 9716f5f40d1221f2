/*
 * Checks that the licensing calls and each control's windowless constructor throw. The assembly
 * attribute below runs the test classes one at a time, so no two tests drive controls together.
 */
using System;
using Leadtools.MediaFoundation;
using Leadtools.MediaFoundation.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MediaFoundation.Tests
{
   public class LicensingTests
   {
      [Fact]
      public void UnlockModuleIsRefusedWithoutTheKernel()
      {
         Assert.ThrowsAny<Exception>(() => MultimediaSupport.UnlockModule("key", LockType.Application, "app"));
         Assert.ThrowsAny<Exception>(() => MultimediaSupport.LockModules(LockType.Computer, "app"));
      }

      [Fact]
      public void WindowlessConstructionIsRefusedByTheLicensedFactory()
      {
         Assert.ThrowsAny<Exception>(() => new ConvertCtrl(true));
         Assert.ThrowsAny<Exception>(() => new PlayCtrl(true));
         Assert.ThrowsAny<Exception>(() => new CaptureCtrl(true));
      }
   }
}
