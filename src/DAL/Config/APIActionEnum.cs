namespace E_KYC.DAL.Config
{
    /// <summary>
    /// Api成功日誌枚舉
    /// </summary>
    public enum APIActionEnum
    {
        /// <summary>
        /// 登入
        /// </summary>
        Login,

        /// <summary>
        /// 獲取新的刷新Token
        /// </summary>
        RefreshToken,


        #region 後台帳戶管理

        /// <summary>
        ///  獲取後台管理員列表
        /// </summary>
        AdminList,

        /// <summary>
        /// 添加後台管理員
        /// </summary>
        AdminCreate,

        /// <summary>
        /// 獲取後台管理詳情
        /// </summary>
        AdminDetail,

        /// <summary>
        /// 更新後台管理員
        /// </summary>
        AdminUpdate,

        /// <summary>
        /// 後台重設密碼
        /// </summary>
        AdminChangePassword,

        /// <summary>
        /// 獲取權限列表
        /// </summary>
        AccessRightsList,

        #endregion

        /// <summary>
        /// 獲取系統設置
        /// </summary>
        SettingGet,

        /// <summary>
        /// 更新系統設置
        /// </summary>
        SettingUpdate,
    }
}
