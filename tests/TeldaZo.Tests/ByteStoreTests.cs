/*
 * Tests byte stores reached through IUnmanagedData. MemoryData is an in-memory store that can
 * grow. LQData wraps a byte array either by reference or as a copy. IUnmanagedDataStream reads,
 * writes and seeks over a store, and the IUnmanagedDataStatics helpers copy one store into
 * another. The tests check that stream positions advance by the bytes actually moved, that reads
 * and copies stop at the end of the data or at a destination that cannot grow, that a closed
 * stream refuses calls, and that clones share one reference-counted buffer.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using TeldaZo.SyroLix;
using Xunit;

public class ByteStoreTests
{
    // A caller's own growable byte store.
    class MemoryData : IUnmanagedData
    {
        /// <summary>
        /// Public so tests can seed it and inspect it directly; Length and every copy go through
        /// this array.
        /// </summary>
        public byte[] Bytes = new byte[0];
        public override bool CanGetData => true;
        public override bool CanSetData => true;
        public override bool CanResizeData => true;
        public override long Length => Bytes.Length;
        /// <summary>
        /// Array.Resize keeps the leading bytes and zero-fills any growth, and the requested length
        /// is reported back as the new length.
        /// </summary>
        public override long SetLength(long len) { Array.Resize(ref Bytes, (int)len); return len; }
        public override unsafe long GetData(long off, byte* dst, long len)
        {
            // Clamps to what remains: with 5 bytes, offset 3 and a request for 10, this gives
            // min(10, 2) = 2; an offset at or past the end gives 0.
            long n = Math.Max(0, Math.Min(len, Bytes.Length - off));
            Marshal.Copy(Bytes, (int)off, (IntPtr)dst, (int)n);
            return n;
        }
        public override unsafe long SetData(long off, byte* src, long len)
        {
            // A write past the end grows the array first so Marshal.Copy has room, e.g. writing
            // 100000 bytes at offset 0 into 7 bytes grows it to 100000.
            if (off + len > Bytes.Length) SetLength(off + len);
            Marshal.Copy((IntPtr)src, Bytes, (int)off, (int)len);
            return len;
        }
    }

    /// <summary>
    /// The wrapper holds the given array itself, not a copy.
    /// </summary>
    internal static IUnmanagedData Over(byte[] bytes) => new MemoryData { Bytes = bytes };

    [Fact]
    public void BytesWrittenThroughTheStreamReadBack()
    {
        var bytes = new byte[6];
        // Reference style makes writes land in the caller's array, which the next asserts inspect.
        var stream = new IUnmanagedDataStream(new LQData(bytes, LQData.OwnerStyle.Reference), true);
        // Offset 1 and count 4 write source elements 1 to 4, skipping the 9.
        stream.Write(new byte[] { 9, 1, 2, 3, 4 }, 1, 4);
        Assert.Equal(4, stream.Position);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 0, 0 }, bytes);
        // A 6-byte store sought 5 back from its end lands at position 1.
        Assert.Equal(1, stream.Seek(-5, SeekOrigin.End));
        var back = new byte[3];
        Assert.Equal(3, stream.Read(back, 0, 3));
        Assert.Equal(new byte[] { 2, 3, 4 }, back);
    }

    [Fact]
    public void ReadingPastTheEndReturnsWhatIsThere()
    {
        var stream = new IUnmanagedDataStream(new LQData(new byte[] { 1, 2, 3, 4, 5 }, LQData.OwnerStyle.Copy), true);
        stream.Position = 3;
        var back = new byte[10];
        // From position 3 of 5 only two bytes remain, and a read at the end returns 0.
        Assert.Equal(2, stream.Read(back, 0, 10));
        Assert.Equal(0, stream.Read(back, 0, 10));
        stream.Position = 4;
        // The 5-byte copy cannot grow, so only one of the two bytes fits and the position stops at
        // 5.
        stream.Write(new byte[] { 7, 7 }, 0, 2);
        Assert.Equal(5, stream.Position);
    }

    [Fact]
    public unsafe void ClosedStreamThrowsAndNullDataIsRefused()
    {
        var data = new LQData(new byte[1], LQData.OwnerStyle.Copy);
        var stream = new IUnmanagedDataStream(data, true);
        stream.Close();
        // Closing the stream also disposed the LQData it was given, leaving no raw buffer.
        Assert.True(data.GetRawDataBufferPtr() == null);
        Assert.Throws<ObjectDisposedException>(() => stream.Read(new byte[1], 0, 1));
        Assert.Throws<ObjectDisposedException>(() => stream.Write(new byte[1], 0, 1));
        Assert.Throws<ObjectDisposedException>(() => stream.Seek(0, SeekOrigin.Begin));
        Assert.Throws<ArgumentNullException>(() => new IUnmanagedDataStream(null, false));
    }

    [Fact]
    public unsafe void LQDataReadsAndWritesItsArrayAndSharesItWithClones()
    {
        var bytes = new byte[] { 1, 2, 3, 4 };
        var data = new LQData(bytes, LQData.OwnerStyle.Reference);
        Assert.True(data.CanGetData);
        Assert.True(data.CanSetData);
        Assert.False(data.CanResizeData);
        // The array cannot be resized, so SetLength reports the unchanged 4 and Length stays 4.
        Assert.Equal(4, data.SetLength(10));
        Assert.Equal(4, data.Length);

        // The clone shares the same raw buffer, raising its m_RefCount to 2, and a write through
        // it reaches the original array.
        var clone = (LQData)data.Clone();
        Assert.True(clone.GetRawDataBufferPtr() == data.GetRawDataBufferPtr());
        Assert.Equal(2, data.GetRawDataBufferPtr()->m_RefCount);
        byte nine = 9;
        Assert.Equal(1, clone.SetData(3, &nine, 1));
        Assert.Equal(9, bytes[3]);
        Assert.Equal(new byte[] { 1, 2, 3, 9 }, data.GetDataAsArray());

        // Disposing one holder drops the count to 1 while the clone still reads the data; the
        // repeated Dispose releases nothing further.
        data.Dispose();
        Assert.Equal(1, clone.GetRawDataBufferPtr()->m_RefCount);
        Assert.Equal(new byte[] { 1, 2, 3, 9 }, clone.GetDataAsArray());
        clone.Dispose();
        clone.Dispose();

        // Copy style works on its own array, so bytes[0] keeps its 1.
        var copy = new LQData(bytes, LQData.OwnerStyle.Copy);
        copy.SetData(0, &nine, 1);
        Assert.Equal(1, bytes[0]);
        copy.Dispose();
    }

    [Fact]
    public void CopiesResizeAndFillTheDestination()
    {
        var src = new MemoryData { Bytes = new byte[100000] };
        // A fixed seed gives the same content on every run.
        new Random(1).NextBytes(src.Bytes);
        var dst = new MemoryData { Bytes = new byte[7] };
        // GetDataToData takes the source first and grows the 7-byte destination to all 100000
        // bytes.
        Assert.Equal(100000, IUnmanagedDataStatics.GetDataToData(src, dst));
        Assert.Equal(src.Bytes, dst.Bytes);

        var shorter = new MemoryData { Bytes = new byte[] { 5, 6 } };
        // SetDataFromData takes the destination first and shrinks it to the source's 2 bytes.
        Assert.Equal(2, IUnmanagedDataStatics.SetDataFromData(dst, shorter));
        Assert.Equal(new byte[] { 5, 6 }, dst.GetDataAsArray());

        var fixedBytes = new byte[5];
        var full = new LQData(fixedBytes, LQData.OwnerStyle.Reference);
        // The fixed 5-byte LQData cannot grow, so the copy stops after 5 bytes.
        Assert.Equal(5, IUnmanagedDataStatics.GetDataToData(new LQData(src.Bytes, LQData.OwnerStyle.Copy), full));
        Assert.Equal(src.Bytes.Take(5), fixedBytes);
    }
}
