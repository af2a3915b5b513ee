using System.Windows;

namespace NetMQAndProtocolBuffer.PublisherPattern.Server
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
