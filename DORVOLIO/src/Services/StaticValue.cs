/*
 * Holds shared static values: recent years for pickers, month names, language codes with display
 * names, role-name lists, and properties that return CryptAES-decrypted strings. makestring and
 * makestringShort switch a password between plain and encrypted form, either inside a
 * semicolon-separated connection string or on its own. A trailing "==" is taken as the sign that
 * text is already encrypted.
 */
using DORVOLIO.Model.EncryptTools;
using CryptAES = DORVOLIO.Model.Tools.CryptAES;
using System;
using System.Collections.Generic;

namespace DORVOLIO.Services;

public static class StaticValue
{
    public static List<int> 年份列表
    {
        get
        {
            List<int> l = new();
            // The list is rebuilt on each read from the current year, newest first: for year Y it
            // runs Y, Y-1 and so on down to Y-9.
            for (int i = 0; i < 10; i++)
            {
                l.Add(DateTime.Now.Year - i);
            }
            return l;
        }
    }
    /// <summary>
    /// These properties decrypt on every read; nothing is cached.
    /// </summary>
    public static string PP2012 => CryptAES.DecryptByAES("");
    public static string PP2011 => CryptAES.DecryptByAES("");
    public static string PP2000 => CryptAES.DecryptByAES("");
    public static string SS2012 => CryptAES.DecryptByAES("AAXwebPxaFwTJGpf81wlH+kZhb/WSopp8KuX6tXJbcaMEqEqST8GQIgi+OohruwS");
    public static string CF2000 => CryptAES.DecryptByAES("");
    public static string CF2001 => CryptAES.DecryptByAES("c2JMPRNe6buafUcCITjMPg==");
    public static string CF2002 => CryptAES.DecryptByAES("");
    /// <summary>
    /// Only the first part that starts with "Password=" is changed, and Split('=', 2) keeps any
    /// further '=' inside the value. With enc true, a value already ending in "==" stays as it is;
    /// with enc false, only such a value is decrypted. Every part is rejoined with a trailing ';',
    /// so "A=1;Password=x" becomes "A=1;Password=&lt;encrypted x&gt;;". Input "a;b;" becomes
    /// "a;b;;", because its empty last part gets its own ';'.
    /// </summary>
    public static string makestring(string str, bool enc = false)
    {
        string[] t = str.Split(';');
        for (int i = 0; i < t.Length; i++)
        {
            if (t[i].StartsWith("Password="))
            {
                string[] s = t[i].Split('=', 2);
                if (enc)
                {
                    if (!t[i].EndsWith("=="))
                    {
                        s[1] = CryptAES.EncryptByAES(s[1]);
                    }
                }
                else
                {
                    if (t[i].EndsWith("=="))
                    {
                        s[1] = CryptAES.DecryptByAES(s[1]);
                    }
                }
                t[i] = "Password=" + s[1];
                break;
            }
        }
        string r = "";
        for (int i = 0; i < t.Length; i++)
        {
            r += t[i] + ";";
        }
        return r;
    }
    /// <summary>
    /// Applies the same trailing "==" test as makestring, but to a bare password instead of a
    /// connection string.
    /// </summary>
    public static string makestringShort(string pw2, bool enc = false)
    {
        if (enc)
        {
            if (!pw2.EndsWith("=="))
            {
                pw2 = CryptAES.EncryptByAES(pw2);
            }
        }
        else
        {
            if (pw2.EndsWith("=="))
            {
                pw2 = CryptAES.DecryptByAES(pw2);
            }
        }
        return pw2;
    }
    public static string[] 月份 { get; set; } = new string[] { "一月", "二月", "三月", "四月", "五月", "六月", "七月", "八月", "九月", "十月", "十一月", "十二月" };
    /// <summary>
    /// Each inner list pairs a language code with its display name.
    /// </summary>
    public static List<List<string>> ColLanguages { get; set; } = new List<List<string>>() { new List<string>() { "zh", "中文" }, new List<string>() { "en", "English" }, new List<string>() { "es", "Español" } };
    public static string[] permittedAdmin = new[] { "Administrators", "Superuser" };
    public static string[] permittedClient = new[] { "定制工程Admin", "定制工程" };
    public static string[] permittedVIP = new[] { "VIP客户" };
}
