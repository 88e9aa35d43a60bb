// Stand-in for the processor host's framework (Mongoose.* and SxL.Common), which is not available here.
// It holds only what the plug-in calls and what a host needs to run a processor: a shared in-memory
// cache, the settings attributes, the Processor base class and a console logger.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace Mongoose.Common
{
    public interface ICache
    {
        dynamic RetrieveItem(string key);
        T RetrieveItem<T>(string key);
        void AddOrUpdateItem(object item, string key);
        void AddOrUpdateItem(object item, string key, bool keepForever);
    }

    public class MemoryCache : ICache
    {
        private readonly ConcurrentDictionary<string, object> _items = new ConcurrentDictionary<string, object>();

        public dynamic RetrieveItem(string key) => _items.TryGetValue(key, out var item) ? item : null;

        public T RetrieveItem<T>(string key) => _items.TryGetValue(key, out var item) ? (T)item : default;

        public void AddOrUpdateItem(object item, string key) => _items[key] = item;

        public void AddOrUpdateItem(object item, string key, bool keepForever) => _items[key] = item;
    }

    /// <summary>
    /// The host's service locator; every processor in the process gets the same cache.
    /// </summary>
    public class MongooseObjectFactory
    {
        public static MongooseObjectFactory Current { get; } = new MongooseObjectFactory();

        private readonly ICache _cache = new MemoryCache();

        public T GetInstance<T>() where T : class => (T)_cache;
    }
}

namespace Mongoose.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text) => Text = text;

        public string Text { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class EncryptedStringAttribute : Attribute
    {
    }
}

namespace Mongoose.Process
{
    public class Prompt
    {
    }

    public interface ILongRunningProcess
    {
    }

    /// <summary>
    /// The host calls Execute on a thread of its own and RequestCancellation to stop it.
    /// </summary>
    public abstract class Processor
    {
        private volatile bool _isCancellationRequested;

        public string Name { get; set; }

        public bool IsCancellationRequested => _isCancellationRequested;

        public void RequestCancellation() => _isCancellationRequested = true;

        public IEnumerable<Prompt> Execute() => Execute_Subclass();

        protected abstract IEnumerable<Prompt> Execute_Subclass();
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
        public static void LogInfo(LogCategory category, string text) => Write("INFO", category, text);

        public static void LogError(LogCategory category, string text) => Write("ERROR", category, text);

        public static void LogError(LogCategory category, string text, Exception exception) => Write("ERROR", category, text + ": " + exception);

        private static void Write(string level, LogCategory category, string text) =>
            Console.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {level} [{category}] {text}");
    }
}
