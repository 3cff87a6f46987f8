/*
 * Exercises RedisRepository against a running Redis: strings kept per database with their expiry,
 * the lock, hash fields and counters. xUnit builds a new instance per test, so each test gets a
 * fresh random key. Tests therefore neither collide nor see keys left by earlier runs.
 */
using E_KYC.DAL.DbContext;
using StackExchange.Redis;
using Xunit;

namespace E_KYC.Tests;

/// <summary>
/// Redis through RedisRepository; the server comes from scripts/test.sh.
/// </summary>
public class RedisRepositoryTests
{
    /// <summary>
    /// Lazy makes the connection once, on first use, and shares it between all tests.
    /// </summary>
    static readonly Lazy<ConnectionMultiplexer> Connection = new(() =>
        ConnectionMultiplexer.Connect(Environment.GetEnvironmentVariable("EKYC_REDIS") ?? "127.0.0.1:6379"));

    readonly IRedisRepository redis = new RedisRepository(Connection.Value);
    readonly string key = "test:" + Guid.NewGuid();

    [Fact]
    public async Task String_IsKeptInItsOwnDatabase_WithItsExpiry()
    {
        Assert.True(await redis.SetStringAsync(key, "123456", TimeSpan.FromMinutes(5), RedisDbEnum.OTP));
        Assert.Equal("123456", (string?)await redis.GetStringAsync(key, RedisDbEnum.OTP));
        // The same key read from General is absent, which shows the databases are kept apart.
        Assert.True((await redis.GetStringAsync(key)).IsNull);
        // The range leaves room for the time passed since the write.
        Assert.InRange(Connection.Value.GetDatabase((int)RedisDbEnum.OTP).KeyTimeToLive(key)!.Value, TimeSpan.FromMinutes(4), TimeSpan.FromMinutes(5));

        await redis.SetStringAsync(RedisDbKey.Setting, "{}", null);
        Assert.Equal("{}", (string?)await Connection.Value.GetDatabase((int)RedisDbEnum.General).StringGetAsync("Setting"));
        Assert.Null(Connection.Value.GetDatabase((int)RedisDbEnum.General).KeyTimeToLive("Setting"));
        // GETEX returns the value and gives the key the expiry it lacked.
        Assert.Equal("{}", (string?)await redis.GetStringWithExpiryAsync("Setting", TimeSpan.FromSeconds(30)));
        Assert.NotNull(Connection.Value.GetDatabase((int)RedisDbEnum.General).KeyTimeToLive("Setting"));
        Assert.True(await redis.KeyDeleteAsync(RedisDbKey.Setting));
    }

    [Fact]
    public async Task Lock_IsTakenOnceUntilReleased()
    {
        Assert.True(await redis.LockTake(key, TimeSpan.FromMinutes(1)));
        // While the lock is held, a second take fails, with or without an expiry.
        Assert.False(await redis.LockTake(key));
        Assert.True(await redis.LockRelease(key));
        Assert.True(await redis.LockTake(key));
        await redis.LockRelease(key);
    }

    [Fact]
    public async Task HashField_IsSetReadAndDeleted()
    {
        await redis.SetHashAsync(key, "theme", "dark");
        Assert.Equal("dark", (string?)await redis.GetHashAsync(key, "theme"));
        Assert.True(await redis.DeleteHashAsync(key, "theme"));
        Assert.True((await redis.GetHashAsync(key, "theme")).IsNull);
    }

    [Fact]
    public async Task Counter_IncrementsThenDecrements()
    {
        // The new key starts at 0: 0 + 5 = 5, then 5 - 2 = 3.
        Assert.Equal(5, await redis.StringIncrementAsync(key, 5));
        Assert.Equal(3, await redis.StringDecrementAsync(key, 2));
        Assert.True(await redis.SetKeyExpiry(key, TimeSpan.FromMinutes(1)));
        await redis.KeyDeleteAsync(key);
    }
}
