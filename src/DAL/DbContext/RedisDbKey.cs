namespace E_KYC.DAL.DbContext
{
    /// <summary>
    /// Fixed Redis keys; the member name is the key itself.
    /// </summary>
    public enum RedisDbKey
    {
        /// <summary>
        /// The system settings, read by SettingGet and written by SettingUpdate.
        /// </summary>
        Setting,
    }
}
