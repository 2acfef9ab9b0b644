/*
 * A view model with no members of its own beyond the property-change support it inherits from
 * ObservableObject.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace DouyinWeb.ViewModels;

public class MainViewModel : ObservableObject
{
}
