// Stand-in for the processor host's framework (Ews.Common, Ews.Server.Contract): the EWS enums and the
// request and result types of a value write.
namespace Ews.Common
{
    public enum EwsContainerTypeEnum
    {
        Container
    }

    /// <summary>
    /// This stub defines only these three value types, fewer than the value type enum of the real
    /// EWS framework.
    /// </summary>
    public enum EwsValueTypeEnum
    {
        StringValue,
        BooleanValue,
        Int32Value
    }

    public enum EwsValueWriteableEnum
    {
        ReadOnly,
        PointCanBeWritten
    }

    public enum EwsValueForceableEnum
    {
        Free
    }

    public enum EwsValueStateEnum
    {
        None
    }

    public enum AlarmTransitionModel
    {
        ActiveErrorFaultlLtoH
    }

    public enum EwsAlarmStateEnum
    {
        Normal,
        Active,
        Reset
    }
}

namespace Ews.Server.Contract
{
    public class ValueTypeStateless
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }

    public class ResultType
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}

namespace Ews.Server.Contract.Processor
{
    public abstract class SetValuesProcessor
    {
        protected internal abstract Ews.Server.Contract.ResultType SetValue(Ews.Server.Contract.ValueTypeStateless item);
    }
}
