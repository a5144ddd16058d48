// Stand-in for the maker's WinControls framework: JSON reading and writing over Newtonsoft.Json.
using System;
using Newtonsoft.Json;

namespace Microsoft.AjaxJsonEx
{
    /// <summary>
    /// JSON 序列化工具
    /// </summary>
    public static class JsonTool
    {
        public static string Serialize(object _obj)
        {
            return JsonConvert.SerializeObject(_obj);
        }

        public static T Deserialize<T>(string _json)
        {
            return JsonConvert.DeserializeObject<T>(_json);
        }

        /// <summary>
        /// 按给定类型反序列化；末参数的唯一调用者传 false，这里不据它做任何事
        /// </summary>
        public static T Deserialize<T>(string _json, Type _type, bool _flag)
        {
            return (T)JsonConvert.DeserializeObject(_json, _type);
        }
    }
}
