/*
 * Property attribute holding two optional check flags.
 */
using System;

namespace DORVOLIO.DataAnnotations
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnVerifyAttribute : Attribute
    {
        /// <summary>
        /// Null means never set; the public getters turn that into false, while internal code can
        /// still tell unset from an explicit false.
        /// </summary>
        internal bool? _IsEmail;
        internal bool? _IsNumber;

        public bool IsEmail { get => _IsEmail ?? false; set => _IsEmail = value; }
        public bool IsNumber { get => _IsNumber ?? false; set => _IsNumber = value; }
    }
}
