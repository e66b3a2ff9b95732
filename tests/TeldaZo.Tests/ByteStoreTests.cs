using System;
using System.IO;
using System.Runtime.InteropServices;
using TeldaZo.SyroLix;
using Xunit;

public class ByteStoreTests
{
    // A caller's own growable byte store.
    class MemoryData : IUnmanagedData
    {
        public byte[] Bytes = new byte[0];
        public override bool CanGetData => true;
        public override bool CanSetData => true;
        public override bool CanResizeData => true;
        public override long Length => Bytes.Length;
        public override long SetLength(long len) { Array.Resize(ref Bytes, (int)len); return len; }
        public override unsafe long GetData(long off, byte* dst, long len)
        {
            long n = Math.Max(0, Math.Min(len, Bytes.Length - off));
            Marshal.Copy(Bytes, (int)off, (IntPtr)dst, (int)n);
            return n;
        }
        public override unsafe long SetData(long off, byte* src, long len)
        {
            if (off + len > Bytes.Length) SetLength(off + len);
            Marshal.Copy((IntPtr)src, Bytes, (int)off, (int)len);
            return len;
        }
    }

    internal static IUnmanagedData Over(byte[] bytes) => new MemoryData { Bytes = bytes };

    [Fact]
    public void BytesWrittenThroughTheStreamReadBack()
    {
        var stream = new IUnmanagedDataStream(new MemoryData(), false);
        stream.Write(new byte[] { 9, 1, 2, 3, 4 }, 1, 4);
        Assert.Equal(4, stream.Position);
        Assert.Equal(1, stream.Seek(-3, SeekOrigin.End));
        var back = new byte[3];
        Assert.Equal(3, stream.Read(back, 0, 3));
        Assert.Equal(new byte[] { 2, 3, 4 }, back);
    }

    [Fact]
    public void ReadingPastTheEndReturnsWhatIsThere()
    {
        var data = new MemoryData { Bytes = new byte[] { 1, 2, 3, 4, 5 } };
        var stream = new IUnmanagedDataStream(data, false);
        stream.Position = 3;
        var back = new byte[10];
        Assert.Equal(2, stream.Read(back, 0, 10));
        Assert.Equal(0, stream.Read(back, 0, 10));
    }

    [Fact]
    public void ClosedStreamThrowsAndNullDataIsRefused()
    {
        var stream = new IUnmanagedDataStream(new MemoryData(), true);
        stream.Close();
        Assert.Throws<ObjectDisposedException>(() => stream.Read(new byte[1], 0, 1));
        Assert.Throws<ObjectDisposedException>(() => stream.Write(new byte[1], 0, 1));
        Assert.Throws<ObjectDisposedException>(() => stream.Seek(0, SeekOrigin.Begin));
        Assert.Throws<ArgumentNullException>(() => new IUnmanagedDataStream(null, false));
    }

    [Fact]
    public void CopiesResizeAndFillTheDestination()
    {
        var src = new MemoryData { Bytes = new byte[100000] };
        new Random(1).NextBytes(src.Bytes);
        var dst = new MemoryData { Bytes = new byte[7] };
        Assert.Equal(100000, IUnmanagedDataStatics.GetDataToData(src, dst));
        Assert.Equal(src.Bytes, dst.Bytes);

        var shorter = new MemoryData { Bytes = new byte[] { 5, 6 } };
        Assert.Equal(2, IUnmanagedDataStatics.SetDataFromData(dst, shorter));
        Assert.Equal(new byte[] { 5, 6 }, dst.GetDataAsArray());
    }
}
