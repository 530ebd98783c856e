using System.Windows;

namespace RównaniaKwadratowe2
{
    public partial class App : Application
    {
    }
}
