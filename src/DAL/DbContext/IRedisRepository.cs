/*
 * Declares async Redis access using StackExchange.Redis types: string and hash reads and writes,
 * key deletion and expiry, locks and counters. Each call picks a logical database through
 * RedisDbEnum and defaults to General. Several operations come in two overloads, one taking a
 * RedisDbKey and one taking a raw string key.
 */
using System;
using System.Threading.Tasks;
using StackExchange.Redis;

namespace E_KYC.DAL.DbContext
{
    /// <summary>
    /// Member values are explicit, General 14 and OTP 15, so reordering the members keeps their
    /// numbers.
    /// </summary>
    public enum RedisDbEnum
    {
        General = 14,
        OTP = 15,
    }

    public interface IRedisRepository
    {
        Task<RedisValue> GetStringAsync(RedisDbKey key, RedisDbEnum index = RedisDbEnum.General);
        Task<RedisValue> GetStringAsync(string key, RedisDbEnum index = RedisDbEnum.General);
        /// <summary>
        /// Takes a TimeSpan expiry that can't be null, unlike the setters, whose expiry is
        /// TimeSpan? and may be null.
        /// </summary>
        Task<RedisValue> GetStringWithExpiryAsync(string key, TimeSpan expiry, RedisDbEnum index = RedisDbEnum.General);
        Task<RedisValue> GetHashAsync(RedisDbKey key, string hashKey, RedisDbEnum index = RedisDbEnum.General);
        Task<RedisValue> GetHashAsync(string key, string hashKey, RedisDbEnum index = RedisDbEnum.General);

        /// <summary>
        /// The expiry is nullable but has no default, so callers must pass it, even if only as
        /// null.
        /// </summary>
        Task<bool> SetStringAsync(RedisDbKey key, string value, TimeSpan? expiry, RedisDbEnum index = RedisDbEnum.General);
        Task<bool> SetStringAsync(string key, string value, TimeSpan? expiry, RedisDbEnum index = RedisDbEnum.General);

        Task<bool> SetHashAsync(RedisDbKey key, string hashKey, string value, RedisDbEnum index = RedisDbEnum.General);
        Task<bool> SetHashAsync(string key, string hashKey, string value, RedisDbEnum index = RedisDbEnum.General);

        Task<bool> DeleteHashAsync(RedisDbKey key, string hashKey, RedisDbEnum index = RedisDbEnum.General);
        Task<bool> DeleteHashAsync(string key, string hashKey, RedisDbEnum index = RedisDbEnum.General);

        Task<bool> KeyDeleteAsync(RedisDbKey key, RedisDbEnum index = RedisDbEnum.General);
        Task<bool> KeyDeleteAsync(string key, RedisDbEnum index = RedisDbEnum.General);

        Task<bool> SetKeyExpiry(string key, TimeSpan expiry, RedisDbEnum index = RedisDbEnum.General);
        /// <summary>
        /// The lock expiry is optional and defaults to null; the key names the lock, and
        /// LockRelease takes that same key.
        /// </summary>
        Task<bool> LockTake(string key, TimeSpan? expiry = null, RedisDbEnum index = RedisDbEnum.General);
        Task<bool> LockRelease(string key, RedisDbEnum index = RedisDbEnum.General);

        /// <summary>
        /// value is the amount added or subtracted, and the result comes back as a long.
        /// </summary>
        Task<long> StringIncrementAsync(string key, long value, RedisDbEnum index = RedisDbEnum.General);
        Task<long> StringDecrementAsync(string key, long value, RedisDbEnum index = RedisDbEnum.General);

    }
}
