/*
 * Adds an Accessible flag with change notification to a connection favourite. The flag has three
 * states: null, true and false.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using ZENSANIA.DataTransfer.DTO.Launcher;
using ZENSANIA.LBG3DebugLauncher.Properties;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
  public class LiveConnectionFavourite : ConnectionFavourite, INotifyPropertyChanged
  {

    private bool? _accessible;

    public bool? Accessible
    {
      get { return _accessible; }
      set
      {
        // Equal values, including null followed by null, raise no event.
        if ( value == _accessible )
        {
          return;
        }
        _accessible = value;
        OnPropertyChanged();
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    [NotifyPropertyChangedInvocator]
    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
      // CallerMemberName supplies "Accessible" when this is called from that setter.
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
