// Stand-in for the processor host's framework (Mongoose.Process): the processor base that the host
// creates, validates and runs, and the store of processor values shared by every processor in the process.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.Json;
using System.Threading;
using Mongoose.Common;
using SxL.Common;

namespace Mongoose.Process
{
    public abstract class Processor : IDisposable, IValidatableObject
    {
        protected Processor()
        {
            foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this))
            {
                if (property.Attributes[typeof(DefaultValueAttribute)] is DefaultValueAttribute defaultValue)
                    property.SetValue(this, defaultValue.Value);
            }
        }

        public abstract bool IsLicensed { get; }

        public CancellationToken CancellationToken { get; set; }

        public ProcessorValueSource ProcessorValueSource { get; } = new ProcessorValueSource();

        protected abstract IEnumerable<Prompt> Execute_Subclass();

        public virtual IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            yield break;
        }

        protected void CheckCancellationToken()
        {
            CancellationToken.ThrowIfCancellationRequested();
        }

        /// <summary>The host's call: validates, runs and disposes the processor, and returns its prompts.</summary>
        public IList<Prompt> Execute()
        {
            try
            {
                var results = new List<ValidationResult>();
                if (!Validator.TryValidateObject(this, new ValidationContext(this), results, true))
                    return results.Select(x => new Prompt { Message = x.ErrorMessage, Severity = PromptSeverity.MayNotContinue }).ToList();
                return Execute_Subclass().ToList();
            }
            catch (Exception ex)
            {
                Logger.LogError(LogCategory.Processor, ex);
                return new List<Prompt> { new Prompt { Message = ex.Message, Severity = PromptSeverity.Error } };
            }
            finally
            {
                Dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }

    public class ProcessorValue
    {
        public string Key { get; set; }
        public string Group { get; set; }
        public string Aggregate { get; set; }
        public string Value { get; set; }
    }

    /// <summary>A copy of the process-wide store; Save writes the copy back for the next reader.</summary>
    public class ProcessorValueSource
    {
        static readonly object Lock = new object();
        static string _saved = "[]";

        public ProcessorValueSource()
        {
            lock (Lock) Items = JsonSerializer.Deserialize<List<ProcessorValue>>(_saved);
        }

        public List<ProcessorValue> Items { get; }

        public void Add(ProcessorValue value)
        {
            Items.Add(value);
        }

        public void Save()
        {
            lock (Lock) _saved = JsonSerializer.Serialize(Items);
        }
    }
}
