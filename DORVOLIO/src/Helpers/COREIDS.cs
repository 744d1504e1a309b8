/*
 * Holds a name, an id string and two sync settings, and raises PropertyChanged only when a setter
 * actually changes a value, so bound controls or other listeners can refresh. Every setter goes
 * through SetProperty, which gets the property name from the caller.
 */
using DORVOLIO.Helpers;
using FreeSql;
using IdleBus;
using NLog;
using NLog.Config;
using NLog.Targets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using static DORVOLIO.Helpers.调试常量;

namespace DORVOLIO.Helpers
{
    public class COREIDS : INotifyPropertyChanged
    {
        private string name;
        private string coreid;
        /// <summary>
        /// Compares with the default equality comparer for T, so assigning an equal string or
        /// number returns false and raises nothing; otherwise the value is stored before the
        /// callback and the event run, so handlers see the new value.
        /// </summary>
        protected bool SetProperty<T>(
      ref T backingStore, T value,
      [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "",
      Action onChanged = null,   // 值变化时执行,在 this.OnPropertyChanged() 前执行
      bool force = false)        // 强制执行
        {
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            this.OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }


        public string Name { get => name; set => SetProperty(ref name, value); }
        public string COREID { get => coreid; set => SetProperty(ref coreid, value); }
        public int SyncPrice { get => syncprice; set => SetProperty(ref syncprice, value); }
        /// <summary>
        /// Starts at 1 without raising an event, because the field initializer does not go through
        /// the setter.
        /// </summary>
        int syncprice = 1;

        public bool SyncProductName { get => syncProductName; set => SetProperty(ref syncProductName, value); }
        bool syncProductName = true;
    }


}
