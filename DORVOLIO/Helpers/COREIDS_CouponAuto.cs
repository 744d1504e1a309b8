/*
 * Holds one row of data with three string fields and two plain values; each string setter hands
 * its backing field by reference, plus its property name, to SetProperty from DataTableBase.
 */
namespace DORVOLIO.Helpers
{
    using DORVOLIO.Models.Dto;
    using System;

    public class COREIDS_CouponAuto : DataTableBase
    {
        private string name;

        private string coreid;

        private string status;

        /// <summary>
        /// 姓名
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // The name is passed as a literal string, so renaming the property means changing
                // this argument as well.
                this.SetProperty<string>(ref this.name, value, "Name");
            }
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string COREID
        {
            get
            {
                return this.coreid;
            }

            set
            {
                // The literal is the upper-case property name "COREID", not the lower-case field
                // name.
                this.SetProperty<string>(ref this.coreid, value, "COREID");
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get
            {
                return this.status;
            }

            set
            {
                this.SetProperty<string>(ref this.status, value, "Status");
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Like IsEnabled, this auto-property never calls SetProperty, so assigning it skips the
        /// base class's handling.
        /// </summary>
        public Nullable<DateTime> BindNullValue { get; set; }
    }
}
