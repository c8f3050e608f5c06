// Plain stand-in for National Instruments' NI-DAQmx .NET driver library: only the types that src/ names.
namespace NationalInstruments.DAQmx
{
    public enum AIRawSampleJustification
    {
    }

    public enum AIRawDataCompressionType
    {
    }

    public class Scale
    {
    }
}
