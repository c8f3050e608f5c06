/*
 * Plain value types that describe the layout of a binary stream: a header with version, header
 * size and task count, then per-task block sizes, then per-channel raw sample format, compression,
 * byte order and scaling.
 */
using System;
using System.Windows.Forms;
using System.IO;
using NationalInstruments.DAQmx;

namespace Fennevia.DAQ.EaziDAQ
{
    internal enum ByteOrder
    {
        BigEndian,
        LittleEndian,
    }

    /// <summary>
    /// Inside this namespace this struct takes precedence over the imported System.IO.FileInfo, so
    /// an unqualified FileInfo here means this struct.
    /// </summary>
    internal struct FileInfo
    {
        public string version;
        public Int32 headerSize;
        public Int32 numberOfTasks;
    }

    internal struct TaskInfo
    {
        public string name;
        public string device;
        public Int32 numberOfChannels;
        public Int32 readBlockSize;
        public Int32 readBlockSizeInBytes;
    }

    internal struct ChannelInfo
    {
        public string physicalName;
        public string virtualName;

        public Int32 rawSampleResolution;
        public Int32 rawSampleSizeInBits;
        public AIRawSampleJustification rawSampleJustification;
        public Boolean signedNumber;
        public AIRawDataCompressionType compressionType;
        public Int32 compressedSampleSizeInBits;
        public ByteOrder compressionByteOrder;

        /// <summary>
        /// Copying the struct copies only this array reference, so every copy shares the same
        /// coefficient array.
        /// </summary>
        public double[] polynomialScalingCoeffs;
        public Scale customScale;
    }

    /// <summary>
    /// None is first, so it has the value 0 and is what default(CustomScaleType) gives.
    /// </summary>
    internal enum CustomScaleType
    {
        None,
        Linear,
        RangeMap,
        Table,
        Polynomial,
    }
}
