/*
 * Holds one setting as four plain strings: its key, value, descriptions and type; SettingBase
 * declares no members.
 */
using System;

#nullable disable

namespace Zennovik.Core.Domain.Entities.Common
{
    public class AppSetting :IAppSetting
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Descriptions { get; set; }
        public string Type { get; set; }
    }
    public class SettingBase
    {
    }
}
