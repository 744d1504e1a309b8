using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Json;

namespace DORVOLIO.Models.Helper
{
    public class Copy : INotifyPropertyChanged
    {

        public event PropertyChangedEventHandler PropertyChanged;
        public bool SetProperty<T>(ref T backingStore, T value, string propertyName, System.Action onChanged = null)
        {
            if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            onChanged?.Invoke();
            OnPropertyChanged(propertyName);
            return true;
        }
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
