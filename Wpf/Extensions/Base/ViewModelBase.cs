using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BelleNia.Wpf.Extensions.Base {
    /// <summary>
    /// Base of the screens' view models: tells the view of changed properties, and asks it to
    /// close through the Close event.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised with the dialog result when the view model asks its view to close.
        /// </summary>
        public event Action<bool> Close;

        /// <summary>
        /// Stores the value and raises PropertyChanged, unless the field already holds it.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null) {
            if (EqualityComparer<T>.Default.Equals(field, value)) {
                return false;
            }
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            return true;
        }

        /// <summary>
        /// Called by the view once it is loaded.
        /// </summary>
        public virtual void ViewLoaded() {
        }

        /// <summary>
        /// Whether the view may close now.
        /// </summary>
        public virtual bool CanClose() => true;

        public virtual void CloseView(bool result) {
            Close?.Invoke(result);
        }
    }
}
