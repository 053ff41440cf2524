// Stand-in for the processor host's framework (Mongoose.Ews.Server): the service host of a data server,
// the data exchange that serves an EWS client's requests to it, and the default set-values processor.
using System;
using System.Globalization;
using System.Linq;
using Ews.Common;
using Ews.Server.Contract;
using Ews.Server.Contract.Processor;
using Mongoose.Ews.Server.Data;
using Mongoose.Process;

namespace Mongoose.Ews.Server
{
    public abstract class MongooseEwsServiceHost
    {
        readonly Type _dataExchangeType;

        protected MongooseEwsServiceHost(Type dataExchangeType)
        {
            _dataExchangeType = dataExchangeType;
        }

        public EwsServer Server { get; internal set; }

        /// <summary>The data exchange that serves one request to the server.</summary>
        public MongooseDataExchange CreateDataExchange()
        {
            var dataExchange = (MongooseDataExchange)Activator.CreateInstance(_dataExchangeType);
            dataExchange.Server = Server;
            return dataExchange;
        }
    }

    public class MongooseDataExchange
    {
        internal EwsServer Server { get; set; }

        protected virtual SetValuesProcessor CreateSetValuesProcessor()
        {
            return new Processor.MongooseSetValuesProcessor();
        }

        /// <summary>An EWS client's SetValues request.</summary>
        public ResultType[] SetValues(ValueTypeStateless[] items)
        {
            var processor = CreateSetValuesProcessor();
            using (var adapter = new EwsServerDataAdapter(Server))
            {
                ((Processor.MongooseSetValuesProcessor)processor).DataAdapter = adapter;
                return items.Select(processor.SetValue).ToArray();
            }
        }
    }
}

namespace Mongoose.Ews.Server.Processor
{
    public class MongooseSetValuesProcessor : SetValuesProcessor
    {
        public EwsServerDataAdapter DataAdapter { get; internal set; }

        public ProcessorValueSource ProcessorValueSource { get; } = new ProcessorValueSource();

        protected internal override ResultType SetValue(ValueTypeStateless item)
        {
            var valueItem = DataAdapter.ValueItems.FirstOrDefault(x => x.AlternateId == item.Id);
            if (valueItem == null)
                return new ResultType { Success = false, Message = "No value item " + item.Id };
            if (valueItem.Writeable == EwsValueWriteableEnum.ReadOnly)
                return new ResultType { Success = false, Message = "Value item " + item.Id + " is read-only" };
            object value;
            try
            {
                value = valueItem.Type == EwsValueTypeEnum.BooleanValue ? item.Value == "1" || (item.Value != "0" && bool.Parse(item.Value))
                    : valueItem.Type == EwsValueTypeEnum.Int32Value ? int.Parse(item.Value, CultureInfo.InvariantCulture)
                    : (object)item.Value;
            }
            catch (SystemException)
            {
                return new ResultType { Success = false, Message = "Not a " + valueItem.Type + ": " + item.Value };
            }
            DataAdapter.ModifyValueItemValue(valueItem, value);
            return new ResultType { Success = true };
        }
    }
}
