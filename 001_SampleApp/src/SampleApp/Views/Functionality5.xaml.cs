/*
 * Shows whether the bell image holds accessibility focus by asking the platform IIsFocused service
 * every two seconds, then writing YES in green or NO in red. The timer callback is kept in tick
 * and keeps repeating while onView is true. After the page disappears, the next tick sees onView
 * false, sets stopped and ends the timer. OnAppearing restarts the same callback only when stopped
 * is set, so a single timer runs.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SampleApp.DependencyServices;

namespace SampleApp.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Functionality5 : ContentPage
    {
        Label label = new Label { Text = "Does the Bell's Image Have the Focus?", HorizontalOptions = LayoutOptions.CenterAndExpand};
        Label labelYN = new Label { Text = "YES/ NO", HorizontalOptions = LayoutOptions.CenterAndExpand };
        Label infoLabel = new Label { Text = "i: This view updates every 2 seconds", HorizontalOptions = LayoutOptions.CenterAndExpand, Margin = new Thickness(0, 200) };

        IIsFocused dependency;
        /// <summary>
        /// onView tracks whether the page is showing, and stopped records that the callback
        /// returned false and must be restarted.
        /// </summary>
        bool onView, stopped;
        Func<bool> tick;

        public Functionality5()
        {
            onView = true;
            InitializeComponent();

            dependency = DependencyService.Get<IIsFocused>();

            background.Children.Add(label);
            background.Children.Add(labelYN);
            background.Children.Add(infoLabel);

            AutomationProperties.SetIsInAccessibleTree(label, true);
            AutomationProperties.SetIsInAccessibleTree(labelYN, true);
            AutomationProperties.SetIsInAccessibleTree(infoLabel, true);
            AutomationProperties.SetIsInAccessibleTree(bellImage, true);
            AutomationProperties.SetHelpText(bellImage, "Bell Image");

            Device.StartTimer(TimeSpan.FromSeconds(2), tick = () =>
            {
                if(onView) { 
                    Console.WriteLine("TIMER FIRED");
                    // The focus query and the label updates are queued onto the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        if (dependency.isFocused(bellImage))
                        {
                            Console.WriteLine("is focused");
                            labelYN.TextColor = Color.Green;
                            labelYN.Text = "YES";
                        }
                        else
                        {
                            Console.WriteLine("is NOT focused");
                            labelYN.TextColor = Color.Red;
                            labelYN.Text = "NO";
                        }
                    
                        
                    });
                    return true;
                }
                stopped = true;
                return false;
            });
    }
        protected override void OnAppearing()
        {
            base.OnAppearing();

            onView = true;
            // If the page reappears before the pending tick fires, stopped is still false and the
            // existing timer keeps running, so no second timer is started.
            if (stopped)
            {
                stopped = false;
                Device.StartTimer(TimeSpan.FromSeconds(2), tick);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            onView = false;

        }
    }
}
