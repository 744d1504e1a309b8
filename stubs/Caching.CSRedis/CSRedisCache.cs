// Stand-in for the Caching.CSRedis package: Microsoft.Extensions.Caching.Redis.CSRedisCache, an
// IDistributedCache kept in Redis through CSRedisCore's client. Each entry is a hash holding the value
// and its expiry settings; the key's time to live is set from them and renewed on each read when the
// entry has a sliding expiration.
using CSRedis;
using Microsoft.Extensions.Caching.Distributed;

namespace Microsoft.Extensions.Caching.Redis
{
    public class CSRedisCache : IDistributedCache
    {
        const string DataField = "data";
        const string AbsoluteField = "absexp";   // absolute expiry, UTC ticks, -1 = none
        const string SlidingField = "sldexp";    // sliding expiration, ticks, -1 = none

        readonly CSRedisClient _redis;

        public CSRedisCache(CSRedisClient redis)
        {
            _redis = redis ?? throw new ArgumentNullException(nameof(redis));
        }

        public byte[] Get(string key)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            var value = _redis.HGet<byte[]>(key, DataField);
            if (value != null) Refresh(key);
            return value;
        }

        public async Task<byte[]> GetAsync(string key, CancellationToken token = default)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            var value = await _redis.HGetAsync<byte[]>(key, DataField);
            if (value != null) await RefreshAsync(key, token);
            return value;
        }

        public void Set(string key, byte[] value, DistributedCacheEntryOptions options)
        {
            var (absolute, sliding, ttl) = Expiry(key, value, options);
            _redis.HMSet(key, DataField, value, AbsoluteField, absolute.ToString(), SlidingField, sliding.ToString());
            if (ttl.HasValue) _redis.Expire(key, ttl.Value); else _redis.Persist(key);
        }

        public async Task SetAsync(string key, byte[] value, DistributedCacheEntryOptions options, CancellationToken token = default)
        {
            var (absolute, sliding, ttl) = Expiry(key, value, options);
            await _redis.HMSetAsync(key, DataField, value, AbsoluteField, absolute.ToString(), SlidingField, sliding.ToString());
            if (ttl.HasValue) await _redis.ExpireAsync(key, ttl.Value); else await _redis.PersistAsync(key);
        }

        public void Refresh(string key)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            var fields = _redis.HMGet<string>(key, AbsoluteField, SlidingField);
            var ttl = SlidingTtl(fields);
            if (ttl.HasValue) _redis.Expire(key, ttl.Value);
        }

        public async Task RefreshAsync(string key, CancellationToken token = default)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            var fields = await _redis.HMGetAsync<string>(key, AbsoluteField, SlidingField);
            var ttl = SlidingTtl(fields);
            if (ttl.HasValue) await _redis.ExpireAsync(key, ttl.Value);
        }

        public void Remove(string key)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            _redis.Del(key);
        }

        public async Task RemoveAsync(string key, CancellationToken token = default)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            await _redis.DelAsync(key);
        }

        static (long absolute, long sliding, TimeSpan? ttl) Expiry(string key, byte[] value, DistributedCacheEntryOptions options)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            if (value == null) throw new ArgumentNullException(nameof(value));
            if (options == null) throw new ArgumentNullException(nameof(options));
            var now = DateTimeOffset.UtcNow;
            DateTimeOffset? absolute = options.AbsoluteExpiration;
            if (options.AbsoluteExpirationRelativeToNow.HasValue) absolute = now + options.AbsoluteExpirationRelativeToNow.Value;
            if (absolute.HasValue && absolute.Value <= now)
                throw new ArgumentOutOfRangeException(nameof(DistributedCacheEntryOptions.AbsoluteExpiration), absolute.Value, "The absolute expiration value must be in the future.");
            var sliding = options.SlidingExpiration;
            TimeSpan? ttl = null;
            if (absolute.HasValue) ttl = absolute.Value - now;
            if (sliding.HasValue && (!ttl.HasValue || sliding.Value < ttl.Value)) ttl = sliding.Value;
            return (absolute?.UtcTicks ?? -1, sliding?.Ticks ?? -1, ttl);
        }

        static TimeSpan? SlidingTtl(string[] fields)
        {
            if (fields == null || fields.Length < 2 || !long.TryParse(fields[1], out var sliding) || sliding < 0) return null;
            var ttl = TimeSpan.FromTicks(sliding);
            if (long.TryParse(fields[0], out var absolute) && absolute >= 0)
            {
                var left = new DateTimeOffset(absolute, TimeSpan.Zero) - DateTimeOffset.UtcNow;
                if (left < ttl) ttl = left;
            }
            return ttl > TimeSpan.Zero ? ttl : TimeSpan.FromSeconds(1);
        }
    }
}
