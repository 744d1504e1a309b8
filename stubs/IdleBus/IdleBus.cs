// Stand-in for the IdleBus package (global IdleBus<T>): named instances registered with a factory,
// created on the first Get, counted while alive, and disposed by a timer once idle for longer than
// the idle time; the next Get creates the instance again.
using System.Collections.Concurrent;

public class IdleBus<T> : IDisposable where T : class
{
    class Item
    {
        public Func<T> Create;
        public T Value;
        public DateTime LastUse;
        public readonly object Lock = new object();
    }

    readonly ConcurrentDictionary<string, Item> _items = new ConcurrentDictionary<string, Item>();
    readonly Timer _timer;

    /// <summary>Time an instance may stay unused before it is disposed.</summary>
    public TimeSpan Idle { get; }

    public IdleBus() : this(TimeSpan.FromMinutes(20)) { }

    public IdleBus(TimeSpan idle)
    {
        Idle = idle;
        var period = idle < TimeSpan.FromSeconds(10) ? idle : TimeSpan.FromSeconds(10);
        if (period <= TimeSpan.Zero) period = TimeSpan.FromSeconds(1);
        _timer = new Timer(_ => DisposeIdle(), null, period, period);
    }

    /// <summary>Number of instances created and not yet disposed.</summary>
    public int UsageQuantity => _items.Values.Count(a => a.Value != null);

    public bool Exists(string key) => _items.ContainsKey(key);

    public bool TryRegister(string key, Func<T> create)
    {
        if (create == null) throw new ArgumentNullException(nameof(create));
        return _items.TryAdd(key, new Item { Create = create });
    }

    public T Get(string key)
    {
        if (!_items.TryGetValue(key, out var item)) throw new ArgumentException($"IdleBus: key \"{key}\" is not registered");
        lock (item.Lock)
        {
            if (item.Value == null) item.Value = item.Create();
            item.LastUse = DateTime.UtcNow;
            return item.Value;
        }
    }

    void DisposeIdle()
    {
        var now = DateTime.UtcNow;
        foreach (var item in _items.Values)
        {
            if (item.Value == null || now - item.LastUse < Idle) continue;
            lock (item.Lock)
                if (item.Value != null && now - item.LastUse >= Idle) Release(item);
        }
    }

    static void Release(Item item)
    {
        var value = item.Value;
        item.Value = null;
        (value as IDisposable)?.Dispose();
    }

    public void Dispose()
    {
        _timer.Dispose();
        foreach (var key in _items.Keys.ToList())
            if (_items.TryRemove(key, out var item))
                lock (item.Lock) Release(item);
    }
}
