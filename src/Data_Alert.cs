/*
 * Holds warning texts by string code: a window title and messages for a bad address and a bad
 * value.
 */
using System.Collections.Generic;

namespace DeviceConnect
{
    public static class Data_Alert
    {
        /// <summary>警告メッセージ</summary>
        public static readonly Dictionary<string, string> Message = new Dictionary<string, string>
        {
            { "10", "警告" },
            { "15", "アドレスが不正です。" },
            { "16", "値が不正です。" },
        };
    }
}
