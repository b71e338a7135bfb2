// Stand-in for Fluent.Ribbon's RibbonWindow, which no registry here serves: a plain Window.
using System.Windows;

namespace Fluent
{
    public class RibbonWindow : Window
    {
    }
}
