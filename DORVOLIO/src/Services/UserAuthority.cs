/*
 * Holds the signed-in customer's identity and permission flags as observable properties. Each
 * setter stores the new value and raises a change notification only when the value actually
 * changes, naming the property with a constant from aoa. The VIP login service below writes these
 * properties after each query. 模拟登录 flips all the flags at once.
 */
using FreeSql.DataAnnotations;
using DORVOLIO.Models.Dto;
using static System.Net.WebRequestMethods;

namespace DORVOLIO.Services
{
    public class UserAuthority :DataTableBase, ServiceCollectionExtension.IScopedDependency
    {
        /// <summary>
        /// Property-name constants passed to OnPropertyChanged; each string must match its
        /// property's name exactly, or bindings to that property will not refresh.
        /// </summary>
        public class aoa
        {
            public const string CustomerID = "CustomerID";
            public const string CustomerName = "CustomerName";
            public const string UUID = "UUID";
            public const string 删除权限 = "删除权限";
            public const string 查看权限 = "查看权限";
            public const string 登录成功 = "登录成功";
            public const string 登录类型 = "登录类型";
            public const string 编辑权限 = "编辑权限";
            public const string 表格只读 = "表格只读";
        }

        private bool _登录成功;
        public bool 登录成功
        {
            get { return _登录成功; }
            set
            {
                // Returns early on an equal value, so reassigning the same value raises no
                // notification.
                if (_登录成功 == value) return;
                _登录成功 = value;
                OnPropertyChanged(aoa.登录成功);
            }
        }

        private int _登录类型;
        public int 登录类型
        {
            get { return _登录类型; }
            set
            {
                if (_登录类型 == value) return;
                _登录类型 = value;
                OnPropertyChanged(aoa.登录类型);
            }
        }

        /// <summary>
        /// Starts true while the permission flags start false, so before any login the table is
        /// read-only.
        /// </summary>
        private bool _表格只读 = true;
        public bool 表格只读
        {
            get { return _表格只读; }
            set
            {
                if (_表格只读 == value) return;
                _表格只读 = value;
                OnPropertyChanged(aoa.表格只读);
            }
        }
        private bool _编辑权限;
        public bool 编辑权限
        {
            get { return _编辑权限; }
            set
            {
                if (_编辑权限 == value) return;
                _编辑权限 = value;
                OnPropertyChanged(aoa.编辑权限);
            }
        }
        private bool _删除权限;
        public bool 删除权限
        {
            get { return _删除权限; }
            set
            {
                if (_删除权限 == value) return;
                _删除权限 = value;
                OnPropertyChanged(aoa.删除权限);
            }
        }
        private bool _查看权限;
        public bool 查看权限
        {
            get { return _查看权限; }
            set
            {
                if (_查看权限 == value) return;
                _查看权限 = value;
                OnPropertyChanged(aoa.查看权限);
            }
        }
        /// <summary>
        /// Set to 0 by the login service when no customer record matched.
        /// </summary>
        private int customerID;
        public int CustomerID
        {
            get { return customerID; }
            set
            {
                if (customerID == value) return;
                customerID = value;
                OnPropertyChanged(aoa.CustomerID);
            }
        }

        private string customerName;
        public string CustomerName
        {
            get { return customerName; }
            set
            {
                if (customerName == value) return;
                customerName = value;
                OnPropertyChanged(aoa.CustomerName);
            }
        }

        /// <summary>
        /// Holds either the matched record's UUID or, when nothing matched, the UUID that was
        /// looked up.
        /// </summary>
        private string uuid;
        public string UUID
        {
            get { return uuid; }
            set
            {
                if (uuid == value) return;
                uuid = value;
                OnPropertyChanged(aoa.UUID);
            }
        }

        /// <summary>
        /// Toggles every flag rather than setting it, so the result depends on the current state.
        /// From the defaults, one call makes 登录成功, 编辑权限, 删除权限 and 查看权限 true and 表格只读 false, and a
        /// second call restores the defaults. 登录类型 and the customer fields are left untouched.
        /// </summary>
        public void 模拟登录()
        {
            登录成功 = !登录成功;
            编辑权限=!编辑权限;
            删除权限=!删除权限;
            查看权限=!查看权限;
            表格只读=!表格只读;
        }

    }
}
