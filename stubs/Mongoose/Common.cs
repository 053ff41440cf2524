// Stand-in for the processor host's framework (Mongoose.Common, SxL.Common, and the JavaScriptSerializer
// that .NET 10 no longer has): prompts, property markers, logging and JSON.
using System;
using System.Text.Json;

namespace Mongoose.Common
{
    public enum PromptSeverity
    {
        MayContinue,
        MayNotContinue,
        Warning,
        Error
    }

    public class Prompt
    {
        public string Message { get; set; }
        public PromptSeverity Severity { get; set; }
    }
}

namespace Mongoose.Common.Attributes
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class EncryptedStringAttribute : Attribute
    {
    }
}

namespace SxL.Common
{
    public enum LogCategory
    {
        Processor
    }

    public static class Logger
    {
        public static void LogTrace(LogCategory category, string message) => Write("TRACE", category, message);

        public static void LogDebug(LogCategory category, string message) => Write("DEBUG", category, message);

        public static void LogError(LogCategory category, Exception exception) => Write("ERROR", category, exception.ToString());

        static void Write(string level, LogCategory category, string message)
        {
            Console.Error.WriteLine($"{DateTime.Now:O} {level} {category}: {message}");
        }
    }

    public static class JsonExtensions
    {
        public static string ToJSON(this object value) => JsonSerializer.Serialize(value);
    }
}

namespace System.Web.Script.Serialization
{
    public class JavaScriptSerializer
    {
        /// <summary>
        /// Property names are matched case-sensitively here, as System.Text.Json does by default,
        /// unlike JavaScriptSerializer, which matches them ignoring case.
        /// </summary>
        public T Deserialize<T>(string input) => JsonSerializer.Deserialize<T>(input);
    }
}
