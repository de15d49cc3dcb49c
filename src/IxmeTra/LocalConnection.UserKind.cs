namespace IxmeTra
{
    public partial class LocalConnection
    {
        #region 帐号类型
        /// <summary>
        /// 已登录帐号的类型，本机数据文件不记录帐号类型。关于窗口把0～6显示为正式版、1000为试用版，
        /// 而云端免费帐号FreeUser的值为0，所以只有已登录的Licensed、Trial帐号原样返回，其余（免费、锁定、
        /// 未登录）返回-1，即未获授权。
        /// </summary>
        public int MemberKind
        {
            get
            {
                // The returned number is the enum's own value, so renumbering Licensed or Trial
                // changes what every caller receives.
                if (Program.Cloud.Logined &&
                    (Program.Cloud.MemberKind == CloudConnection.MemberKinds.Licensed || Program.Cloud.MemberKind == CloudConnection.MemberKinds.Trial))
                {
                    return (int)Program.Cloud.MemberKind;
                }
                return -1;
            }
        }
        #endregion
    }
}
