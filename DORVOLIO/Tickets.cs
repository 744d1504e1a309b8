/*
 * Provides a static helper that turns a character code into a one-character string, and an
 * instance field holding the ESC control character, code 27.
 */
using DORVOLIO.Extensions;
using DORVOLIO.Models.Dto;
using DORVOLIO.Models.Entity;
using Magicodes.ExporterAndImporter.Html;
using System;
using Newtonsoft.Json;
using System.Text;
using System.Linq.Expressions;
using FreeSql.DataAnnotations;
using System.Data.SqlTypes;

namespace DORVOLIO
{
    /// <summary>
    /// Chr relies on Convert.ToChar, which throws OverflowException for codes below 0 or above
    /// 65535.
    /// </summary>
    public class Tickets
    {
        /// <summary>
        /// 根据 Ascii 码返回相应的字符。
        /// </summary>
        /// <param name="AsciiCode"></param>
        /// <returns></returns>
        public static string Chr(int AsciiCode) => Convert.ToChar(AsciiCode).ToString();

        /// <summary>
        /// &#x1B;
        /// </summary>
        public readonly string ESC = Chr(27);

        /// <summary>
        /// The constructor is empty, and ESC is filled by its field initializer for every new
        /// instance.
        /// </summary>
        public Tickets()
        {
        }

     
    }
}
