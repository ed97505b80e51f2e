/*
 * Builds a two-tab information page; each tab shows white text over a background image, with a
 * bold label between the text blocks. Tapping that label on either tab pushes a modal page whose
 * only content is a web view loading a fixed address.
 */
using System;
using Xamarin.Forms;

namespace SampleApp
{
	/// <summary>
	/// Tabs appear in the order of the Children.Add calls, and each Title set here becomes that
	/// tab's caption.
	/// </summary>
	public class Info_Page : TabbedPage
	{
		
		public Info_Page()
		{
			Children.Add(new About_Us(){ Title="ABOUT US"});
			Children.Add(new Privacy_Policy(){ Title="PRIVACY POLICY"});
			
		}
		
	}
	public class About_Us : ContentPage
	{

		public About_Us()
		{
			BackgroundImage = "newbg.png";


			Label l1=new Label(){ Text="Developer Name: Northwind Apps Pvt. Ltd. \n\nApplication Name: Vedic Hindu Panchang \n\nApplication Version: 1.0 \n\nCopyright 2015 Northwind Apps Pvt Ltd. \n\nThis application is designed, owned and copyright of Northwind Apps. Visit:", TextColor=Color.White, FontSize=17};

			Label l2 = new Label
			{
				Text = "www.northwindapps.example",
				FontAttributes = FontAttributes.Bold,
				FontSize=17,
				TextColor=Color.White
			};
			var tapGestureRecognizer = new TapGestureRecognizer();
			// Each tap creates a new Webview_Class instance and pushes it modally over the tabbed
			// page.
			tapGestureRecognizer.TappedCallback +=async (s, e) => {
				await  Navigation.PushModalAsync (new Webview_Class());
			};
			l2.GestureRecognizers.Add(tapGestureRecognizer);
			Label l=new Label(){Text="for terms and conditions. ", FontSize=17, TextColor=Color.White};

			// Labels stack vertically in the order listed. The padding is 10 units on the left,
			// top and right, and none at the bottom.
			Content = new StackLayout { 
				Children = {
					l1,
					l2,
					l}
			,
				Padding= new Thickness(10,10,10,0)
			};
		}

	}

	/// <summary>
	/// Same layout and link behaviour as About_Us; only the text of the first and last labels
	/// differs.
	/// </summary>
	public class Privacy_Policy : ContentPage
	{

		public Privacy_Policy()
		{
			BackgroundImage = "newbg.png";


			Label l1=new Label(){ Text="The usage of the application is subject to the terms and conditions as mentioned on the website", FontSize=17, TextColor=Color.White};

			Label l2 = new Label
			{
				Text = "www.northwindapps.example",
				FontAttributes = FontAttributes.Bold,
				FontSize=17,
				TextColor=Color.White
			};
			var tapGestureRecognizer = new TapGestureRecognizer();
			tapGestureRecognizer.TappedCallback +=async (s, e) => {
				await  Navigation.PushModalAsync (new Webview_Class());
			};
			l2.GestureRecognizers.Add(tapGestureRecognizer);
			Label l=new Label(){Text="\nThe developer/publisher is not liable or responsible for any consequences or decisions based on the information provided in the application.", FontSize=17, TextColor=Color.White};

			Content = new StackLayout { 
				Children = {
					l1,
					l2,
					l}
			,
				Padding= new Thickness(10,10,10,0)
			};
		}

	}

	/// <summary>
	/// Target of both link labels; the page's entire content is one web view with a hard-coded
	/// source address.
	/// </summary>
	public class Webview_Class : ContentPage
	{
		public Webview_Class()
		{
			WebView wb1 = new WebView
				{ 
					Source="http://www.northwindapps.example"
				};
			Content = wb1;
		}
	}

}
