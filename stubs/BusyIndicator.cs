// Stand-in for the Wpf.BusyIndicatorEasy control, which no registry here serves: a content control
// whose default look (Themes/Generic.xaml) lays a progress overlay over its content while IsBusy.
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Wpf.BusyIndicatorEasy
{
    public class BusyIndicator : ContentControl
    {
        public static readonly DependencyProperty IsBusyProperty =
            DependencyProperty.Register(nameof(IsBusy), typeof(bool), typeof(BusyIndicator), new PropertyMetadata(false));

        public static readonly DependencyProperty IsIndeterminateProperty =
            DependencyProperty.Register(nameof(IsIndeterminate), typeof(bool), typeof(BusyIndicator), new PropertyMetadata(true));

        public static readonly DependencyProperty CurrentProgressValueProperty =
            DependencyProperty.Register(nameof(CurrentProgressValue), typeof(double), typeof(BusyIndicator), new PropertyMetadata(0d));

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register(nameof(MinValue), typeof(double), typeof(BusyIndicator), new PropertyMetadata(0d));

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register(nameof(MaxValue), typeof(double), typeof(BusyIndicator), new PropertyMetadata(100d));

        public static readonly DependencyProperty BusyContentProperty =
            DependencyProperty.Register(nameof(BusyContent), typeof(object), typeof(BusyIndicator), new PropertyMetadata(null));

        static BusyIndicator()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BusyIndicator), new FrameworkPropertyMetadata(typeof(BusyIndicator)));
        }

        public bool IsBusy
        {
            get => (bool)GetValue(IsBusyProperty);
            set => SetValue(IsBusyProperty, value);
        }

        public bool IsIndeterminate
        {
            get => (bool)GetValue(IsIndeterminateProperty);
            set => SetValue(IsIndeterminateProperty, value);
        }

        public double CurrentProgressValue
        {
            get => (double)GetValue(CurrentProgressValueProperty);
            set => SetValue(CurrentProgressValueProperty, value);
        }

        public double MinValue
        {
            get => (double)GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }

        public double MaxValue
        {
            get => (double)GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }

        public object BusyContent
        {
            get => GetValue(BusyContentProperty);
            set => SetValue(BusyContentProperty, value);
        }
    }
}
