/*
 * Wraps the process-wide MemoryCache.Default with read-through helpers. On a miss, a helper runs a
 * supplied factory, stores the result under a policy and returns it. Every key passes through
 * NomalizeKey before it reaches the cache, so callers can pass keys containing spaces or CRLF
 * pairs. Expiry lengths are read from configuration at construction and turned into absolute
 * expirations each time a policy property is read. GetKeys and RemoveKeys list the whole cache as
 * a table and clear it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Caching;
using System.Threading.Tasks;

using Microsoft.Extensions.Configuration;

namespace DORVOLIO.Services
{
    /// <summary>

    /// 缓存技术的具体实现类。

    /// </summary>

    public class CacheService : ServiceCollectionExtension.IScopedDependency
    {
        private readonly IConfiguration Configuration;
        /// <summary>
        /// Seconds for the cacheItemPolicy3 expiry; the initializer is the fallback the constructor
        /// hands to GetValue when configuration has no value.
        /// </summary>
        private readonly double Policy3 = 30;
        private readonly double Policy10 = 10;
        private readonly double Policy20 = 20;
        /// <summary>
        /// MemoryCache.Default is one instance per process, so every CacheService, though scoped,
        /// reads and writes the same entries.
        /// </summary>
        public ObjectCache Cache = MemoryCache.Default;

        #region 构造函数 

        public CacheService(IConfiguration configuration)
        {
            Configuration = configuration;
            // GetValue returns the given default when the key is absent, e.g. with no
            // DensenOptions:Cache:Policy3 setting the expiry stays 30 seconds.
            Policy3 = Configuration.GetValue("DensenOptions:Cache:Policy3", Policy3);
            Policy10 = Configuration.GetValue("DensenOptions:Cache:Policy10", Policy10);
            Policy20 = Configuration.GetValue("DensenOptions:Cache:Policy20", Policy20);
        }
        #endregion

        #region 缓存项特性 
        /// <summary>  
        /// 20秒后自动过期  
        /// </summary>  
        public CacheItemPolicy cacheItemPolicy20 { get { return new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(Policy20) }; } }
        /// <summary>  
        /// 10秒后自动过期  
        /// </summary>  
        public CacheItemPolicy cacheItemPolicy10 { get { return new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(Policy10) }; } }
        /// <summary>  
        /// 默认30秒后自动过期  
        /// </summary>  
        public CacheItemPolicy cacheItemPolicy3 { get { return new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.Now.AddSeconds(Policy3) }; } }
        /// <summary>  
        /// 1天后自动过期  
        /// </summary>  
        public CacheItemPolicy cacheItemPolicyDay { get { return new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.Now.AddDays(1) }; } }

        /// <summary>
        /// Each policy property builds a new policy on every read, so the deadline counts from that
        /// read: a policy read at noon expires seven days after noon, not seven days after the
        /// service was created.
        /// </summary>
        public CacheItemPolicy cacheItemPolicyStatic { get { return new CacheItemPolicy() { AbsoluteExpiration = DateTimeOffset.Now.AddDays(7) }; } }

        #endregion

        #region 向缓存中添加项 

        /// <summary>  
        /// 无指定则永久缓存  
        /// </summary>  
        /// <typeparam name="T">返回的类型</typeparam>  
        /// <param name="key">缓存key</param>  
        /// <param name="value">方法</param>  
        /// <param name="enableCache">是否启用缓存</param>  
        /// <returns></returns>
        public T AddOrGetExisting<T>(string key, Func<T> value, CacheItemPolicy policy, bool enableCache = true, string regionName = null, bool forceReload = false)
        {
            // With caching off, the factory runs on every call and nothing is looked up or stored.
            if (enableCache)
            {
                NomalizeKey(ref key);
                // A forced reload drops any existing entry first; Cache.Add does not replace an
                // existing key, so without the removal the fresh result would be returned but not
                // stored.
                if (forceReload)
                {
                    Cache.Remove(key);
                    var result = value();
                    Cache.Add(key, result, policy, regionName);
                    return result;
                }
                else
                {
                    if (Cache.Contains(key, regionName))
                    {
                        var cacheRuselt = Cache.Get(key, regionName: regionName);
                        if (cacheRuselt == null)
                        {
                            var result = value();
                            Cache.Add(key, result, policy, regionName);
                        }
                        return (T)cacheRuselt;
                    }
                    else
                    {
                        // On a miss the factory result is stored and returned, so later calls with
                        // the same normalized key skip the factory until the policy expires.
                        var result = value();
                        Cache.Add(key, result, policy, regionName);
                        return result;
                    }
                }
            }
            else
            {
                return value();
            }
        }

        public async Task<T> AddOrGetExistingAsync<T>(string key, Func<Task<T>> value, CacheItemPolicy policy, bool enableCache = true, string regionName = null, bool forceReload = false)
        {
            if (enableCache)
            {
                NomalizeKey(ref key);

                if (forceReload)
                {
                    Cache.Remove(key);
                    // The awaited result is stored, not the Task, so later hits return the value
                    // without awaiting anything.
                    var result = await value();
                    Cache.Add(key, result, policy, regionName);
                    return result;
                }
                else
                {
                    if (Cache.Contains(key, regionName))
                    {
                        var cacheResult = Cache.Get(key, regionName: regionName);
                        if (cacheResult == null)
                        {
                            // An entry that is present but reads as null counts as a miss: the
                            // factory is awaited again and its fresh result is stored and
                            // returned.
                            var result = await value();
                            Cache.Add(key, result, policy, regionName);
                            return result;
                        }
                        return (T)cacheResult;
                    }
                    else
                    {
                        var result = await value();
                        Cache.Add(key, result, policy, regionName);
                        return result;
                    }
                }
            }
            else
            {
                return await value();
            }
        }
        #endregion

        #region 缓存是否包含指定key的缓存 
        /// <summary>  
        /// 获取缓存项  
        /// </summary>  
        /// <param name="key"></param>  
        /// <returns></returns>  
        public bool Contains(string key, string regionName = null)
        {
            NomalizeKey(ref key);
            return Cache.Contains(key, regionName);
        }

        public void Set(string key, object value, CacheItemPolicy policy, string regionName = null)
        {
            NomalizeKey(ref key);
            // Set, unlike Add, overwrites an existing entry with the same key.
            Cache.Set(key, value, policy, regionName: regionName);
        }

        /// <summary>  
        /// 获取指定key的对应缓存项  
        /// </summary>  
        public object Get(string key, string regionName = null)
        {
            NomalizeKey(ref key);
            return Cache.Get(key);
        }

        public void NomalizeKey(ref string key)
        {
            // Removes only CRLF pairs and turns spaces into underscores, e.g. "user list\r\n"
            // becomes "user_list"; a lone \n is kept.
            key = key.Replace("\r\n", "").Replace(" ", "_");
        }


        public DataTable GetKeys()
        {
            DataTable dt = new DataTable();

            // Both columns hold strings: the key and the ToString() text of its value.
            dt.Columns.Add("键名", System.Type.GetType("System.String"));

            dt.Columns.Add("键值", System.Type.GetType("System.String"));

            foreach (var cacheItem in Cache)
            {
                var key = cacheItem.Key;
                // Keys are listed only up to the first "_con_", e.g. "menu_con_42" shows as
                // "menu", so several keys can appear under the same name.
                if (key.Contains("_con_"))
                {
                    key = key.Substring(0, key.IndexOf("_con_"));
                }
                dt.Rows.Add(new object[] { key, cacheItem.Value.ToString() });
            }

            return dt;

        }

        public void Remove(string key)
        {
            NomalizeKey(ref key);
            Cache.Remove(key);
        }

        public DataTable RemoveKeys()
        {
            // Every entry is removed whatever its policy; the returned table comes from GetKeys()
            // afterwards and lists whatever is still cached.
            foreach (var cacheItem in Cache)
            {
                Cache.Remove(cacheItem.Key);
            }
            return GetKeys();
        }
        #endregion

    }
}
