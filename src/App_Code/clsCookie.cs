using System;
using System.Web;

namespace MiteTo
{
    /// <summary>
    /// 用户的设置, 存于 Session
    /// </summary>
    public class clsCookie
    {
        //读 Session: CkeSession[键], 未设为 null
        public clsCookie CkeSession
        {
            // Returns itself so callers can write CkeSession[key].
            get { return this; }
        }

        public string this[string key]
        {
            // Yields null when the key is unset or holds a non-string.
            get { return HttpContext.Current.Session[key] as string; }
        }

        //写 Session
        public void AddCkeSession(string key, string value)
        {
            HttpContext.Current.Session[key] = value;
        }
    }
}
