/*
 * Uses reflection to walk the public properties of TModel and check each one for a 特性 attribute,
 * moving on to the next property when it is absent.
 */
using System.Collections.Generic;
using DORVOLIO.Models;
using DORVOLIO.Models.Dto;
using System.Linq.Expressions;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using FreeSql;
using Magicodes.ExporterAndImporter.Excel;
using DORVOLIO.Extensions;
using MiniExcelLibs;
using System.Net.Http;
using System.Security.Policy;
using FreeSql.Internal.CommonProvider;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json;
using System.Collections.Concurrent;
using DORVOLIO.Helpers;

namespace DORVOLIO
{
    public static class AttributeExtensions
    {


        public static void GetProperties<TModel>(List<AppSettingAPI> columns)
        {
            var dispayName = new List<string>(50);
            var targetType = typeof(TModel);//获取类型
            // Type.GetProperties() with no binding flags returns the public properties only, both
            // instance and static, so private or protected members are never inspected.
            var properties = targetType.GetProperties();
            foreach (var prop in properties)
            {
                // GetCustomAttribute returns null when the attribute is not applied, and throws
                // AmbiguousMatchException if more than one 特性 is applied to the same property.
                var att1 = prop.GetCustomAttribute<特性>();
                if (att1 == null)
                    continue;
            }


        }
    }
}
