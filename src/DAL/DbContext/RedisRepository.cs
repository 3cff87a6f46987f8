/*
 * Turns each repository call into one StackExchange.Redis command on the database whose number is
 * the RedisDbEnum value, or General when none is given. Every RedisDbKey overload forwards to its
 * string twin with the member's name, so RedisDbKey.Setting and the text "Setting" reach the same
 * key. The only state is the connection handed in. A database handle is fetched on each call, and
 * nothing is kept between calls.
 */
using System;
using System.Threading.Tasks;
using StackExchange.Redis;

namespace E_KYC.DAL.DbContext
{
    /// <summary>
    /// IRedisRepository over one StackExchange.Redis connection. Each call works in the database
    /// numbered by its RedisDbEnum; a RedisDbKey is used by its member name.
    /// </summary>
    public class RedisRepository : IRedisRepository
    {
        /// <summary>
        /// Owned by the caller: the repository never disposes it, and one connection can back
        /// several repositories.
        /// </summary>
        private readonly IConnectionMultiplexer _redis;

        public RedisRepository(IConnectionMultiplexer redis)
        {
            _redis = redis;
        }

        /// <summary>
        /// The enum value is the database number, so keys written under OTP can't be seen from
        /// General, and the reverse.
        /// </summary>
        private IDatabase Db(RedisDbEnum index) => _redis.GetDatabase((int)index);

        public Task<RedisValue> GetStringAsync(RedisDbKey key, RedisDbEnum index = RedisDbEnum.General) => GetStringAsync(key.ToString(), index);
        /// <summary>
        /// A missing key yields a RedisValue whose IsNull is true, not an exception.
        /// </summary>
        public Task<RedisValue> GetStringAsync(string key, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringGetAsync(key);

        /// <summary>
        /// Reads the value and sets the key's expiry in the same command (GETEX).
        /// </summary>
        public Task<RedisValue> GetStringWithExpiryAsync(string key, TimeSpan expiry, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringGetSetExpiryAsync(key, expiry);

        public Task<RedisValue> GetHashAsync(RedisDbKey key, string hashKey, RedisDbEnum index = RedisDbEnum.General) => GetHashAsync(key.ToString(), hashKey, index);
        public Task<RedisValue> GetHashAsync(string key, string hashKey, RedisDbEnum index = RedisDbEnum.General) => Db(index).HashGetAsync(key, hashKey);

        public Task<bool> SetStringAsync(RedisDbKey key, string value, TimeSpan? expiry, RedisDbEnum index = RedisDbEnum.General) => SetStringAsync(key.ToString(), value, expiry, index);
        /// <summary>
        /// When.Always overwrites any existing value. A null expiry leaves the key with no time to
        /// live and drops any it had before.
        /// </summary>
        public Task<bool> SetStringAsync(string key, string value, TimeSpan? expiry, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringSetAsync(key, value, expiry, When.Always);

        public Task<bool> SetHashAsync(RedisDbKey key, string hashKey, string value, RedisDbEnum index = RedisDbEnum.General) => SetHashAsync(key.ToString(), hashKey, value, index);
        /// <summary>
        /// Redis answers true only when the field is new; overwriting an existing field returns
        /// false.
        /// </summary>
        public Task<bool> SetHashAsync(string key, string hashKey, string value, RedisDbEnum index = RedisDbEnum.General) => Db(index).HashSetAsync(key, hashKey, value);

        public Task<bool> DeleteHashAsync(RedisDbKey key, string hashKey, RedisDbEnum index = RedisDbEnum.General) => DeleteHashAsync(key.ToString(), hashKey, index);
        public Task<bool> DeleteHashAsync(string key, string hashKey, RedisDbEnum index = RedisDbEnum.General) => Db(index).HashDeleteAsync(key, hashKey);

        public Task<bool> KeyDeleteAsync(RedisDbKey key, RedisDbEnum index = RedisDbEnum.General) => KeyDeleteAsync(key.ToString(), index);
        public Task<bool> KeyDeleteAsync(string key, RedisDbEnum index = RedisDbEnum.General) => Db(index).KeyDeleteAsync(key);

        /// <summary>
        /// Returns false when the key does not exist, and nothing is created.
        /// </summary>
        public Task<bool> SetKeyExpiry(string key, TimeSpan expiry, RedisDbEnum index = RedisDbEnum.General) => Db(index).KeyExpireAsync(key, expiry);

        /// <summary>
        /// Takes the key only when nobody holds it (SET NX) and says whether it was taken.
        /// </summary>
        public Task<bool> LockTake(string key, TimeSpan? expiry = null, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringSetAsync(key, Environment.MachineName, expiry, When.NotExists);
        /// <summary>
        /// Deletes the key whatever value it holds, so the next LockTake succeeds. A lock taken
        /// with no expiry lasts until this runs.
        /// </summary>
        public Task<bool> LockRelease(string key, RedisDbEnum index = RedisDbEnum.General) => Db(index).KeyDeleteAsync(key);

        /// <summary>
        /// A missing key counts from 0, so incrementing a new key by 5 gives 5. A value that is not
        /// an integer makes Redis reply with an error.
        /// </summary>
        public Task<long> StringIncrementAsync(string key, long value, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringIncrementAsync(key, value);
        public Task<long> StringDecrementAsync(string key, long value, RedisDbEnum index = RedisDbEnum.General) => Db(index).StringDecrementAsync(key, value);
    }
}
