/*
 * Reflection helpers that turn a type's public properties into a list of 设置类 entries describing
 * how each should be edited, plus display-name lookup, value reading and a string search.
 * GetPropertiesPOS drives the flow: it filters properties by their 特性 attribute, and GetCols
 * builds one entry per property, choosing a control from the property type. GetSub设置 recurses into
 * properties flagged 子类. GetPropertiesPOS then wraps entries in GroupBox entries and sorts them.
 * No state is shared; each call builds new lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DORVOLIO
{
    public static class ObjectsExtensions
    {
        /// <summary>
        /// The name is taken from DisplayAttribute.Name, then DisplayNameAttribute.DisplayName,
        /// then defaultValue. A non-empty 特性 TextES or TextEN replaces it only when the UI culture
        /// name is exactly "es-ES" or "en", so "en-US" gets no English text. If all of these are
        /// null, the property name itself is returned.
        /// </summary>
        public static string GetDisplayNameI<TItem>(this TItem instance, string propertyName, string defaultValue = null)
        {
            if (instance is null || string.IsNullOrEmpty(propertyName)) return defaultValue ?? propertyName;
            System.Reflection.PropertyInfo proValue = instance.GetType().GetProperty(propertyName);

            var result = proValue?.GetCustomAttribute<DisplayAttribute>()?.Name;
            if (result is null)
            {
                result = proValue?.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName;
                if (result is null)
                {
                    result = defaultValue;
                }
            }

            if (CultureInfo.CurrentUICulture.Name == "es-ES")
            {
                var es = proValue?.GetCustomAttribute<特性>()?.TextES;
                if (!string.IsNullOrEmpty(es)) result = es;
            }
            else if (CultureInfo.CurrentUICulture.Name == "en")
            {
                var en = proValue?.GetCustomAttribute<特性>()?.TextEN;
                if (!string.IsNullOrEmpty(en)) result = en;
            }

            return result ?? propertyName;
        }
        /// <summary>
        /// Properties are read from the static type TItem, not from the runtime type of instance,
        /// so a derived object passed as its base type lists only base properties. The instance is
        /// only checked for null. A 指定平台 of 0 and a null 分组 turn the matching filters off.
        /// </summary>
        public static List<设置类> GetPropertiesPOS<TItem>(this TItem instance, Enums.平台 指定平台 = default, bool? orderByName = false, bool withGroups = true, bool withSubGroups = true, Enums.设置分组? 分组 = default, string propName = null)
        {
            //返回显示类
            if (instance == null) return null;
            var result = new List<设置类>();
            var instanceType = typeof(TItem);
            IEnumerable<PropertyInfo> properties = instanceType.GetProperties();

            // When propName is given, only that property is read and the full sequence is emptied.
            // The platform and group filters below then act on nothing and never exclude it, and a
            // name that does not exist yields an empty list.
            if (propName is not null)
            {
                var item = instanceType.GetProperty(propName);
                if (item != null)
                {
                    GetCols(result, item);
                }
                properties = Enumerable.Empty<PropertyInfo>();
            }

            // 按平台过滤
            if (指定平台 != 0)
            {
                // Properties without a 特性 are dropped whenever a platform is chosen, because only
                // a 特性 whose 平台 matches lets a property through.
                properties = properties.Where(p => p.GetCustomAttributes(typeof(特性), false).OfType<特性>().Any(attr => attr.平台 == 指定平台));
            }

            // 按分组过滤
            if (分组.HasValue)
            {
                properties = properties.Where(p => p.GetCustomAttributes(typeof(特性), false).OfType<特性>().Any(attr => attr.分组 == 分组));
            }

            foreach (var prop in properties)
            {
                GetCols(result, prop);
            }

            // ✅ 如果不需要分组
            if (!withGroups)
            {
                //2nd:处理分组
                var groups = result.Select(a => a.设置分组).Distinct().ToList();

                // With withGroups false, every entry is moved into one GroupBox per 设置分组. The
                // children lose their 子分组, and the box takes the group's name as its own 子分组. Each
                // 设置分组 then holds a single item, so the sub-group pass below finds no group with
                // two sub-groups and changes nothing.
                foreach (var subGroup in groups)
                {
                    var collect = result.Where(a => a.设置分组 == subGroup).ToList();
                    collect.ForEach(a => a.子分组 = null);
                    var subTitle = subGroup.ToString();
                    var groupItem = new 设置类()
                    {
                        Name = "GroupBox" + subTitle,
                        DisplayName = subTitle,
                        Description = subTitle,
                        控件 = Enums.控件.GroupBox,
                        子分组 = subTitle,
                        设置分组 = subGroup,
                        Sub设置 = collect.OrderBy(a => a.控件).ThenBy(a => a.Order).ThenBy(a => a.DisplayName).ToList()
                    };

                    result.RemoveAll(a => a.设置分组 == subGroup);
                    result.Add(groupItem);
                }
            }

            if (withSubGroups)
            {
                // ✅ 2nd:处理分组
                var groupsAll = result
                    .Where(a => !string.IsNullOrEmpty(a.子分组))
                    .Select(a => new { a.子分组, a.设置分组 })
                    .Distinct()
                    .OrderBy(a => a.设置分组)
                    .ToList();

                // Boxes are built only when there are at least two distinct (子分组, 设置分组) pairs, and
                // then only for 设置分组 values that have two or more 子分组. Example: 终端参数 with 通用 and
                // X, plus 私钥 with 通用, gives three pairs; 终端参数 counts 2, so its entries go into
                // boxes "通用" and "X", while 私钥 counts 1 and stays flat.
                if (groupsAll.Count() > 1)
                {
                    // ✅ 根据 `设置分组` 计算实际的分组数量
                    var groupCount = groupsAll.GroupBy(x => x.设置分组)
                        .ToDictionary(g => g.Key, g => g.Count());

                    // ✅ 只处理 `满足 groupCount[x.设置分组] > 1` 的情况
                    var filteredGroups = groupsAll.Where(x => groupCount[x.设置分组] > 1).ToList();

                    foreach (var subGroup in filteredGroups)
                    {
                        var collect = result.Where(a => a.子分组 == subGroup.子分组 && a.设置分组 == subGroup.设置分组).ToList();

                        if (collect.Count > 0)
                        {
                            var groupItem = new 设置类()
                            {
                                Name = "GroupBox" + subGroup.子分组,
                                DisplayName = subGroup.子分组,
                                Description = subGroup.子分组,
                                控件 = Enums.控件.GroupBox,
                                子分组 = subGroup.子分组,
                                设置分组 = subGroup.设置分组,
                                平台 = collect[0].平台,
                                Sub设置 = collect.OrderBy(a => a.控件).ThenBy(a => a.Order).ThenBy(a => a.DisplayName).ToList()
                            };

                            // The box replaces its children in result. It keeps their 设置分组 and
                            // 子分组, so the final sort places it where they stood.
                            result.RemoveAll(a => a.子分组 == subGroup.子分组 && a.设置分组 == subGroup.设置分组);
                            result.Add(groupItem);
                        }
                    }
                }
            }

            // A null value sorts by Order alone and keeps 私钥 entries. false and true both drop 私钥
            // entries, then sort by group, by 通用 before any other sub-group, then by sub-group
            // name, platform, control and Order; true adds DisplayName as a final tie-break.
            var Properties = orderByName switch
            {
                null => result.OrderBy(a => a.Order).ToList(),
                false => result.Where(a => a.设置分组 != Enums.设置分组.私钥)
                    .OrderBy(a => a.设置分组) //分类"
                    .ThenBy(a => a.子分组 == "通用" ? 0 : 1) //通用
                    .ThenBy(a => a.子分组) //子分类
                    .ThenBy(a => a.平台) //平台
                    .ThenBy(a => a.控件) //GroupBox,输入框,选择框,文本框只读
                    .ThenBy(a => a.Order) //属性Order
                    .ToList(),
                true => result.Where(a => a.设置分组 != Enums.设置分组.私钥)
                    .OrderBy(a => a.设置分组) //分类"
                    .ThenBy(a => a.子分组 == "通用" ? 0 : 1) //通用
                    .ThenBy(a => a.子分组) //子分类
                    .ThenBy(a => a.平台) //平台
                    .ThenBy(a => a.控件) //GroupBox,输入框,选择框,文本框只读
                    .ThenBy(a => a.Order) //属性Order
                    .ThenBy(a => a.DisplayName) //字母排序
                    .ToList()
            };
            return Properties;
        }
        /// <summary>
        /// 特性 supplies group, sub-group, platform, max length, description and the 加密 flag, while
        /// 特性2 supplies Order and the 子类 and IsReadonlyText flags. Without them the defaults are
        /// 终端参数, "通用", 通用, 0 and 0, and the display name falls back to the property name.
        /// </summary>
        private static void GetCols(List<设置类> cols, PropertyInfo prop)
        {
            var titleA = prop.GetCustomAttribute<特性>(); //自定义特性1
            var titleB = prop.GetCustomAttribute<特性2>(); //自定义特性2

            var cell = new 设置类
            {
                Name = prop.Name,
                设置分组 = Enums.设置分组.终端参数,
                DisplayName = prop.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName ?? prop.Name,
                控件 = Enums.控件.文本框,
                平台 = Enums.平台.通用
            };

            cell.设置分组 = titleA?.分组 ?? Enums.设置分组.终端参数;
            cell.子分组 = titleA?.子分组 ?? "通用";
            cell.平台 = titleA?.平台 ?? Enums.平台.通用;
            cell.MaxLength = titleA?.MaxLength ?? 0;
            cell.Order = titleB?.Order ?? 0;
            cell.Description = titleA?.Description ?? prop.GetCustomAttribute<DescriptionAttribute>()?.Description;

            //处理控件类型
            switch (Type.GetTypeCode(prop.PropertyType))
            {
                // Type.GetTypeCode reports an enum by its underlying type, so an int-backed enum
                // gets the number editor. A nullable such as int? or bool? reports Object and
                // falls to default, as do float, byte and string.
                case TypeCode.Boolean:
                    cell.控件 = Enums.控件.选择框;
                    break;
                case TypeCode.Int16:
                case TypeCode.Int32:
                case TypeCode.Int64:
                    cell.控件 = Enums.控件.数字编辑器;
                    break;
                case TypeCode.Decimal:
                case TypeCode.Double:
                    cell.控件 = Enums.控件.货币编辑器;
                    break;
                default:
                    // The flags are checked in order: 子类 makes a GroupBox listing the property
                    // type's own properties, then IsReadonlyText gives read-only text, then 加密
                    // picks a password box over plain text.
                    if (titleB?.子类 is true) //强行制定类型
                    {
                        cell.控件 = Enums.控件.GroupBox;
                        cell.Sub设置 = GetSub设置(prop);
                    }
                    else if (titleB?.IsReadonlyText is true)
                    {
                        cell.控件 = Enums.控件.文本框只读;
                    }
                    else
                    {
                        cell.控件 = titleA?.加密 is true ? Enums.控件.密码框 : Enums.控件.文本框;
                    }
                    break;
            }
            cols.Add(cell);
        }
        /// <summary>
        /// Nested 子类 properties recurse further through GetCols. These children are sorted by Order
        /// only and are not filtered by platform or group.
        /// </summary>
        private static List<设置类> GetSub设置(PropertyInfo propA)
        {
            var resultA = new List<设置类>();

            //获取属性的类型
            var propType = propA.PropertyType;

            //获取对象类型的所有属性
            PropertyInfo[] properties = propType.GetProperties();

            foreach (var prop in properties)
            {
                GetCols(resultA, prop);
            }
            return resultA.OrderBy(a => a.Order).ToList();
        }
        #region GetValue
        /// <summary>
        /// 获取实例属性值,属性必须存在
        /// </summary>
        /// <typeparam name="TItem"></typeparam>
        /// <param name="instance"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        public static object GetValue<TItem>(this TItem instance, string propertyName)
        {
            // Precondition: propertyName must name a public property of the runtime type of
            // instance, because the lookup result is used directly.
            if (instance is null || string.IsNullOrEmpty(propertyName)) return null;

            System.Reflection.PropertyInfo proValue = instance.GetType().GetProperty(propertyName);

            object value = proValue.GetValue(instance);
            return value;
        }
        #endregion

        public static bool ContainsPlus(this string source, string toCheck, StringComparison comp = StringComparison.OrdinalIgnoreCase)
        {
            // An empty toCheck is reported as not contained, although IndexOf would find it at 0.
            // The default comparison ignores case, so "ABC" contains "bc".
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(toCheck)) return false;
            return source.IndexOf(toCheck, comp) >= 0;
        }
    }

}
