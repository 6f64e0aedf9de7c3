/*
 * Gives models a PropertyChanged event that derived setters raise by name; with no handler
 * attached, raising it does nothing.
 */
using System.ComponentModel;

namespace Sellaza.DisplayConfig.Models
{
  /// <summary>
  /// Raises PropertyChanged for the models.
  /// </summary>
  public abstract class InpcBase : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
