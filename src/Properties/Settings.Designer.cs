namespace MyStyle.Properties
{
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// 是否已注册：只有授权服务器接受了ＳＩＤ才会置为 True。
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Sign
        {
            get { return ((bool)(this["Sign"])); }
            set { this["Sign"] = value; }
        }

        /// <summary>
        /// 在线资源服务器的地址，其下的 list.txt 列出可下载的文件。
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://resource.example/")]
        public string NetUrl
        {
            get { return ((string)(this["NetUrl"])); }
        }
    }
}
