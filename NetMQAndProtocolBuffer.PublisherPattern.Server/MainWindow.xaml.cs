using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using NetMQ;
using NetMQ.Sockets;
using System.Threading;
using NetMQAndProtocolBuffer.PBProtocol;
using System.IO;
using ProtoBuf;

namespace NetMQAndProtocolBuffer.PublisherPattern.Server
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Btn_SendMsg_Click(object sender, RoutedEventArgs e)
        {
            //when the button (Btn_SendMsg in MainWindow.xaml) clicked
            //then create a task by Task.Factory.StartNew to run the task

            //when we control the form (such as Txt_Output) from another thread
            //it will cause the cross thread exception
            //then the WriteLine can help you to write the text into Txt_Output through the Dispatcher
            bool stopRequested = false;

            WriteLine("Publishing weather updates...");

            // Runs the publishing loop on a worker thread so the click handler returns at once and
            // the window stays responsive.
            var serverTask = Task.Factory.StartNew(() =>
            {
                
                    using (var server = new PublisherSocket())
                    {
                        // Binding to the loopback address means only subscribers on this machine
                        // can connect.
                        server.Bind("tcp://127.0.0.1:5556");
                        Random rdn = new Random();

                        while (!stopRequested)
                        {
                            //random the zip, temperature, relhumidity
                            var zip = rdn.Next(10000, 10010);
                            // The upper bound of Next is exclusive: zip is 10000 to 10009,
                            // temperature -80 to 134, relhumidity 0 to 89.
                            var temperature = rdn.Next(-80, 135);
                            var relhumidity = rdn.Next(0, 90);

                            //use the WeatherMessage in the PBProtocol
                            WeatherMessage weatherMessage = new WeatherMessage() { Command = WeatherMessage.CommandType.Weather, Content = String.Format("{0} {1} {2}", zip, temperature, relhumidity) };

                            using (MemoryStream memStream = new MemoryStream())
                            {
                                Serializer.Serialize(memStream, weatherMessage);
                                
                                // ToArray copies the whole buffer whatever the stream position, so
                                // no rewind is needed after serializing. Each message goes out as
                                // one frame.
                                server.SendFrame(memStream.ToArray());
                            }

                            WriteLine(String.Format("Publisher send message: {0} {1} {2}", zip, temperature, relhumidity));

                            // Limits the rate to about ten messages per second.
                            Thread.Sleep(100);
                        }
                    }
            });
        }
        

        private void WriteLine(string msg)
        {
            // Invoke is synchronous, so the loop waits for the UI thread to append the line before
            // it sends the next message.
            this.Dispatcher.Invoke(new Action(() =>
            {
                this.Txt_Output.Text += msg + Environment.NewLine;

            }));
        }

        private void Txt_Output_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Keeps the newest line in view as text is appended.
            Txt_Output.ScrollToEnd();
        }
    }
}
