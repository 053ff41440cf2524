/*
 * Base for the connector's processors. It holds the server name and login arguments and rejects a
 * login whose user name equals the password. It opens the EWS server connection lazily on first
 * access to DataAdapter, caches it, and disposes it with the processor.
 */
namespace BRARETIA.HotSOSConnector.Processors
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using Mongoose.Common;
    using Mongoose.Common.Attributes;
    using Mongoose.Ews.Server.Data;
    using SxL.Common;

    public abstract class HotSosProcessorBase : DataStore
    {
        #region Processor Arguments

        [Required]
        [DefaultValue("HotSos")]
        [Tooltip("Name of the EWS Server to connect to or bootstrap")]
        public string ServerName { get; set; }

        [Required]
        [EncryptedString]
        [DefaultValue("admin")]
        public string UserName { get; set; }

        [Required]
        [EncryptedString]
        [DefaultValue("Admin!23")]
        public string Password { get; set; }

        #endregion

        /// <summary>
        /// The same-value check runs only when both fields are non-empty, and its result comes
        /// before the base class's results.
        /// </summary>
        public override IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(Password) && UserName == Password)
                yield return new ValidationResult("UserName and Password cannot be the same", new[] {"UserName", "Password"});

            foreach (var result in base.Validate(validationContext))
                yield return result;
        }

        #region Properties

        EwsServerDataAdapter _dataAdapter;

        protected EwsServerDataAdapter DataAdapter
        {
            // First access tries to connect to an existing server and logs an
            // ApplicationException. It then falls back to CreateEwsServer and caches whatever that
            // returns. If both give null, the next access tries again, and exception types other
            // than ApplicationException propagate.
            get
            {
                if (_dataAdapter != null)
                    return _dataAdapter;

                try
                {
                    _dataAdapter = EwsServerDataAdapter.ConnectExisting(ServerName, UserName, Password);
                }
                catch (ApplicationException ex)
                {
                    Logger.LogError(LogCategory.Processor, ex);
                }

                return _dataAdapter ?? (_dataAdapter = CreateEwsServer());
            }
            set
            {
                _dataAdapter = value;
            }
        }

        protected bool IsConnected => DataAdapter != null;

        #endregion

        #region Methods

        /// <summary>
        /// Returning null here means that, without an override, a failed connection leaves
        /// DataAdapter null and IsConnected false.
        /// </summary>
        protected virtual EwsServerDataAdapter CreateEwsServer()
        {
            return null;
        }

        protected Prompt CreateCannotConnectPrompt()
        {
            return new Prompt { Message = "Failed to connect to a valid EwsServerDataAdapter.", Severity = PromptSeverity.MayNotContinue };
        }

        bool _disposed;

        /// <summary>
        /// The base class is disposed on every call. The flag makes sure the adapter, including one
        /// assigned through the setter, is disposed only once.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (_disposed)
                return;

            _dataAdapter?.Dispose();

            _disposed = true;
        }

        #endregion
    }
}
