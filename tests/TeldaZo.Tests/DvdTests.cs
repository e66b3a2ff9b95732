/*
 * Checks that LQCDBurner keeps a native object whose first int, read as a count, starts at 1, and
 * that Dispose clears the pointer and can be repeated.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;
using TeldaZo.DVD.SolneRo;
using Xunit;

public unsafe class DvdTests
{
    // Reads the private native pointer (reflection on pointer fields is not usable under Mono).
    static int* NativeBurner(LQCDBurner burner)
    {
        // Owning the method by LQCDBurner with skipVisibility true lets the emitted IL load the
        // private m_Imp field.
        var read = new DynamicMethod("imp", typeof(IntPtr), new[] { typeof(LQCDBurner) }, typeof(LQCDBurner), true);
        var il = read.GetILGenerator();
        il.Emit(OpCodes.Ldarg_0);
        il.Emit(OpCodes.Ldfld, typeof(LQCDBurner).GetField("m_Imp", BindingFlags.NonPublic | BindingFlags.Instance));
        il.Emit(OpCodes.Ret);
        return (int*)(IntPtr)read.Invoke(null, new object[] { burner });
    }

    [Fact]
    public void BurnerHoldsOneReferenceUntilDisposedOnce()
    {
        var burner = new LQCDBurner();
        int* imp = NativeBurner(burner);
        Assert.True(imp != null);
        Assert.Equal(1, *imp);

        burner.Dispose();
        // After Dispose the field is null, so the second Dispose finds nothing to release.
        Assert.True(NativeBurner(burner) == null);
        burner.Dispose();
    }
}
