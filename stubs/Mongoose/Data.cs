// Stand-in for the processor host's framework (Mongoose.Ews.Server.Data): EWS data servers held in memory
// by name, their items, and the adapter through which processors connect to one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Ews.Common;
using Mongoose.Ews.Server;

namespace Mongoose.Ews.Server.Data
{
    public abstract class EwsItem
    {
        public string AlternateId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public EwsContainerItem Parent { get; set; }
    }

    public class EwsContainerItem : EwsItem
    {
        public EwsContainerTypeEnum Type { get; set; }
    }

    public class EwsValueItem : EwsItem
    {
        public EwsValueTypeEnum Type { get; set; }
        public EwsValueWriteableEnum Writeable { get; set; }
        public EwsValueForceableEnum Forceable { get; set; }
        public EwsValueStateEnum State { get; set; }
        public string Unit { get; set; }
        public object Value { get; set; }
    }

    public class EwsAlarmItem : EwsItem
    {
        public AlarmTransitionModel TransitionModel { get; set; }
        public EwsAlarmStateEnum State { get; set; }
        public string Message { get; set; }
    }

    public class EwsAlarmEventType
    {
        public string Name { get; set; }
        public string Description { get; set; }
    }

    public class EwsServer
    {
        /// <summary>
        /// In this stub servers live only in this static dictionary and are gone when the process
        /// ends, unlike the framework, which keeps its EWS servers and their items in its database.
        /// </summary>
        internal static readonly Dictionary<string, EwsServer> Servers = new Dictionary<string, EwsServer>();
        internal readonly List<EwsContainerItem> Containers = new List<EwsContainerItem>();
        internal readonly List<EwsValueItem> Values = new List<EwsValueItem>();
        internal readonly List<EwsAlarmItem> Alarms = new List<EwsAlarmItem>();
        internal readonly List<EwsAlarmEventType> EventTypes = new List<EwsAlarmEventType>();

        internal string UserName { get; set; }
        internal string Password { get; set; }
        internal string AssemblyFile { get; set; }
        internal string ServiceHostTypeName { get; set; }

        public MongooseEwsServiceHost ServiceHost { get; private set; }

        public bool IsRunning => ServiceHost != null;

        internal void Start()
        {
            var assembly = Assembly.LoadFrom(Path.Combine(AppContext.BaseDirectory, AssemblyFile));
            ServiceHost = (MongooseEwsServiceHost)Activator.CreateInstance(assembly.GetType(ServiceHostTypeName, true));
            ServiceHost.Server = this;
        }
    }

    public class EwsServerDataAdapter : IDisposable
    {
        internal EwsServerDataAdapter(EwsServer server)
        {
            Server = server;
        }

        public EwsServer Server { get; private set; }

        public IEnumerable<EwsContainerItem> ContainerItems => Server.Containers;
        public IEnumerable<EwsValueItem> ValueItems => Server.Values;
        public IEnumerable<EwsAlarmItem> AlarmItems => Server.Alarms;
        public IEnumerable<EwsAlarmEventType> AlarmEventTypes => Server.EventTypes;

        public static EwsServerDataAdapter ConnectExisting(string serverName, string userName, string password)
        {
            lock (EwsServer.Servers)
            {
                if (!EwsServer.Servers.TryGetValue(serverName, out var server))
                    throw new ApplicationException("No EWS server named " + serverName);
                if (server.UserName != userName || server.Password != password)
                    throw new ApplicationException("Wrong credentials for EWS server " + serverName);
                return new EwsServerDataAdapter(server);
            }
        }

        /// <summary>
        /// The address, realm, allowCookies and requireHttps arguments are ignored in this stub,
        /// which opens no endpoint, unlike the framework, which serves the EWS server at that
        /// address.
        /// </summary>
        public static EwsServerDataAdapter ConnectNew(string serverName, string address, string realm, string userName, string password,
            bool allowCookies, bool requireHttps, string assemblyFile, string serviceHostTypeName)
        {
            lock (EwsServer.Servers)
            {
                if (EwsServer.Servers.ContainsKey(serverName))
                    throw new ApplicationException("An EWS server named " + serverName + " exists already");
                var server = new EwsServer
                {
                    UserName = userName, Password = password, AssemblyFile = assemblyFile, ServiceHostTypeName = serviceHostTypeName
                };
                EwsServer.Servers.Add(serverName, server);
                return new EwsServerDataAdapter(server);
            }
        }

        public void StartServer()
        {
            Server.Start();
        }

        public EwsContainerItem AddContainerItem(string alternateId, string name, string description, EwsContainerTypeEnum type,
            EwsContainerItem parent = null)
        {
            var item = new EwsContainerItem { AlternateId = alternateId, Name = name, Description = description, Type = type, Parent = parent };
            Server.Containers.Add(item);
            return item;
        }

        public EwsValueItem AddValueItem(string alternateId, string name, string description, EwsValueTypeEnum type,
            EwsValueWriteableEnum writeable, EwsValueForceableEnum forceable, EwsValueStateEnum state, string unit,
            EwsContainerItem parent, object value)
        {
            var item = new EwsValueItem
            {
                AlternateId = alternateId, Name = name, Description = description, Type = type, Writeable = writeable,
                Forceable = forceable, State = state, Unit = unit, Parent = parent, Value = value
            };
            Server.Values.Add(item);
            return item;
        }

        public EwsAlarmEventType AddAlarmEventType(string name, string description)
        {
            var eventType = new EwsAlarmEventType { Name = name, Description = description };
            Server.EventTypes.Add(eventType);
            return eventType;
        }

        /// <summary>
        /// The valueItem argument is ignored in this stub, so the alarm is linked to no value item,
        /// unlike the framework, which ties the alarm to that value item.
        /// </summary>
        public EwsAlarmItem AddAlarmItem(string alternateId, string name, string description, EwsValueItem valueItem,
            AlarmTransitionModel transitionModel, EwsContainerItem parent)
        {
            var item = new EwsAlarmItem
            {
                AlternateId = alternateId, Name = name, Description = description, TransitionModel = transitionModel,
                Parent = parent, State = EwsAlarmStateEnum.Normal
            };
            Server.Alarms.Add(item);
            return item;
        }

        public void ModifyValueItemValue(EwsValueItem item, object value, EwsValueStateEnum? state = null)
        {
            item.Value = value;
            if (state != null)
                item.State = state.Value;
        }

        public void ModifyValueItemValue(EwsValueItem item, EwsValueStateEnum state)
        {
            item.State = state;
        }

        /// <summary>Deletes the container and every item beneath it.</summary>
        public void DeleteContainerItem(string alternateId)
        {
            var container = Server.Containers.FirstOrDefault(x => x.AlternateId == alternateId);
            if (container == null)
                return;
            foreach (var child in Server.Containers.Where(x => x.Parent == container).ToList())
                DeleteContainerItem(child.AlternateId);
            Server.Values.RemoveAll(x => x.Parent == container);
            Server.Alarms.RemoveAll(x => x.Parent == container);
            Server.Containers.Remove(container);
        }

        /// <summary>
        /// The eventType and priority arguments are ignored in this stub, which records no alarm
        /// event, unlike the framework, which keeps them with the alarm event it raises.
        /// </summary>
        public void ActivateAlarmItem(EwsAlarmItem item, string message, EwsAlarmEventType eventType, int priority)
        {
            item.State = EwsAlarmStateEnum.Active;
            item.Message = message;
        }

        public void ResetAlarmItem(EwsAlarmItem item, string message, EwsAlarmEventType eventType, int priority)
        {
            item.State = EwsAlarmStateEnum.Reset;
            item.Message = message;
        }

        public void Dispose()
        {
            Server = null;
        }
    }
}
