using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Magicodes.ExporterAndImporter.Excel;
using OfficeOpenXml.Table;

namespace DORVOLIO.Models.Dto
{
    [ExcelExporter(TableStyle = TableStyles.Light10, AutoFitAllColumn = true)]

    public class DataTableBase : INotifyPropertyChanged
    {
        /// <summary>
        /// Sets the property value and triggers the PropertyChanged event
        /// </summary>
        /// <typeparam name="T">Type of the property</typeparam>
        /// <param name="backingStore">Reference of the property</param>
        /// <param name="value">Value to be set</param>
        /// <param name="onChanged">Action to be call after the operation</param>
        /// <param name="propertyName">Name of the property</param>
        /// <param name="force">True if we have to not check if the values are equals</param>
        /// <returns>True if the value was changed, false if the existing value match the desired value</returns>
        protected bool SetProperty<T>(ref T backingStore, T value, System.Action onChanged, [CallerMemberName] string propertyName = "", bool force = false) =>
            SetProperty<T>(ref backingStore, value, propertyName, onChanged, force);

        /// <summary>
        /// Returns false and raises nothing when the value is equal, unless force is set; onChanged
        /// runs before PropertyChanged.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "", System.Action onChanged = null, bool force = false)
        {
            // EqualityComparer default compares by value for value types and strings, so setting
            // the same text again raises no event.
            if (!force && EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Sets the value without raising PropertyChanged unless notifyPropertyChanged is true.
        /// </summary>
        protected bool SetProperty<T>(ref T backingStore, T value, string propertyName, bool notifyPropertyChanged)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;
            backingStore = value;
            if (notifyPropertyChanged) OnPropertyChanged(propertyName);
            return true;
        }

        /// <summary>
        /// Stores the value only; the caller raises PropertyChanged itself.
        /// </summary>
        protected bool Set<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "") =>
            SetProperty(ref backingStore, value, propertyName, notifyPropertyChanged: false);

        protected bool SetField<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "") =>
            SetProperty(ref backingStore, value, propertyName);

        protected bool OnPropertyChanged<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "") =>
            SetProperty(ref backingStore, value, propertyName);

        protected void OnPropertyChanged(PropertyChangedEventArgs e) => PropertyChanged?.Invoke(this, e);

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // Copying the delegate first keeps a handler removed on another thread from causing a
            // null call.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null) return;
            handler(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
