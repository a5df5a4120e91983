/*
 * Acts as a browser for the tests, and keeps one cookie container so that every request from an
 * instance shares a server session. Get loads a page. Click and Type rebuild that page's form from
 * the last response in Html and post it back with __EVENTTARGET set, so a Get must come first.
 * Rows, Selected, Bar and Count then read the pager's state out of Html with regular expressions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using NUnit.Framework;

/// <summary>
/// 测试用的浏览器: GET, 回发 (__EVENTTARGET 与页面的隐藏字段), 一个 Session 的 Cookie
/// </summary>
public class Browser
{
    public const string Site = "http://127.0.0.1:8081";
    CookieContainer cookies = new CookieContainer();
    string url;
    public string Html;

    public string Get(string path)
    {
        // PostBack never changes url, so every postback goes to the page of the last Get.
        url = Site + path;
        return Send(null);
    }

    //点击文字为 text 的链接
    public string Click(string text)
    {
        // Matches the anchor of a LinkButton whose __doPostBack target is HTML-encoded with &#39;
        // quotes; the captured control name becomes the event target.
        Match link = Regex.Match(Html, @"__doPostBack\(&#39;([^&]+)&#39;,&#39;&#39;\)"">" + Regex.Escape(text) + "</a>");
        Assert.IsTrue(link.Success, "没有链接 " + text);
        return PostBack(link.Groups[1].Value, null);
    }

    //在以 box 结尾的文本框填入 value
    public string Type(string box, string value)
    {
        // The name must end exactly with box, so "txtPage" matches a …txtPage field but not
        // …txtPageNow; if no box matches, the name is empty.
        string name = Regex.Match(Html, "name=\"([^\"]*" + box + ")\"").Groups[1].Value;
        return PostBack(name, value);
    }

    string PostBack(string target, string value)
    {
        StringBuilder form = new StringBuilder();
        foreach (Match input in Regex.Matches(Html, "<input[^>]*>"))
        {
            string name = Attr(input.Value, "name");
            // Each input keeps its decoded value, except __EVENTTARGET, which gets the target, and
            // the target field itself, which gets the typed value.
            string text = name == "__EVENTTARGET" ? target : name == target ? value : WebUtility.HtmlDecode(Attr(input.Value, "value"));
            form.Append(Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(text) + "&");
        }
        return Send(form.ToString());
    }

    static string Attr(string tag, string name)
    {
        return Regex.Match(tag, " " + name + "=\"([^\"]*)\"").Groups[1].Value;
    }

    string Send(string form)
    {
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
        request.CookieContainer = cookies;
        if (form != null)
        {
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            byte[] body = Encoding.UTF8.GetBytes(form);
            request.GetRequestStream().Write(body, 0, body.Length);
        }
        using (StreamReader reader = new StreamReader(request.GetResponse().GetResponseStream()))
        {
            Html = reader.ReadToEnd();
        }
        return Html;
    }

    //表中各行的 ID: 连续的如 "1-10", 否则逐个列出
    public string Rows()
    {
        List<string> ids = new List<string>();
        foreach (Match row in Regex.Matches(Html, @">News (\d+)<"))
            ids.Add(row.Groups[1].Value);
        string all = String.Join(",", ids);
        // The IDs are taken as ascending. For 21…30, 30-21 = 9 = 10-1, which gives "21-30"; a
        // single ID or any gap falls back to the comma list.
        if (ids.Count > 1 && int.Parse(ids[ids.Count - 1]) - int.Parse(ids[0]) == ids.Count - 1)
            return ids[0] + "-" + ids[ids.Count - 1];
        return all;
    }

    //选中行的 ID
    public string Selected()
    {
        return Regex.Match(Html, @"class=""sel""[^>]*>\s*(?:<td>\d+</td><td>)?News (\d+)<").Groups[1].Value;
    }

    //分页条的文字, 不可点的加括号: "(首页) 〔 2 3 4 5 6 10 〕"
    public string Bar()
    {
        string bar = Regex.Match(Html, "_fenYe\"[^>]*>(.*?)跳到", RegexOptions.Singleline).Groups[1].Value;
        bar = Regex.Replace(bar, "<a[^>]*aspNetDisabled\">([^<]*)</a>", "($1)");
        bar = Regex.Replace(Regex.Replace(bar, "<[^>]*>|&nbsp;", " "), @"\s+", " ");
        return bar.Trim();
    }

    //共...记录 当前/总页
    public string Count()
    {
        return Regex.Match(Html, "共<b>.*?页").Value;
    }
}
