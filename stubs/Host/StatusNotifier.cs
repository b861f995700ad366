// Stands in for the host statistics program's status notifiers and property notification, which can't be had here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Rensalio.StatusNotifier
{
    public enum ENotifierStatus { Disconnected, Connected, Error }

    /// <summary>Something the host offers to do with a notifier.</summary>
    public interface IStatusNotifierAction { }

    /// <summary>A connection the host shows in its status bar.</summary>
    public interface IStatusNotifier
    {
        string Name { get; }
        string StatusMessage { get; }
        byte[] Icon { get; }
        IEnumerable<IStatusNotifierAction> Actions { get; }
        ENotifierStatus Status { get; }
        event EventHandler StatusChanged;
        Task<bool> Start();
        Task<bool> Stop();
    }
}

namespace Rensalio.Sports.Models
{
    public abstract class PropNotifierBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>Sets the field and raises PropertyChanged when the value changes.</summary>
        protected void RaiseAndSetIfChanged<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
