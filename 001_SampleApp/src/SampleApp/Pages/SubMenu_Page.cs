using System;
using Xamarin.Forms;

namespace SampleApp
{
	/// <summary>
	/// Page that shows a header row with a text value and an image, then a two-column grid of five
	/// tappable tiles. The tile set is chosen by the static variable_class.index (1 to 4). Tapping
	/// a tile records its code in variable_class.subindex and opens a new info page modally.
	/// </summary>
	public class SubMenu_Page : ContentPage
	{
		/// <summary>
		/// The whole page is built here in one pass, so it reads variable_class once, at
		/// construction time. Changing index, date_new_val or moon_ssrc_val later has no effect on
		/// a page that already exists; a new SubMenu_Page must be created to reflect new values.
		/// </summary>
		public SubMenu_Page ()
		{
			// The background is given as a file name, so the image comes from the platform's
			// bundled resources rather than a URI.
			BackgroundImage = "newbg.png";

			Grid grid1;

			StackLayout layout = new StackLayout ();
			// The header grid has one 60-unit row and two columns: a fixed 160-unit column for the
			// text and a star column that takes whatever width remains. Padding and RowSpacing are
			// 5 each.
			grid1 = new Grid {
				RowSpacing=5,
				Padding=5,
				RowDefinitions = {
					new RowDefinition { Height=new GridLength (60, GridUnitType.Absolute)},
				},
				ColumnDefinitions = {
					new ColumnDefinition { Width=new GridLength(160, GridUnitType.Absolute)},
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
				}
			};

			// The header text comes from variable_class.date_new_val as it is when the page is
			// built. Any later change to that field does not update this label.
			Label lbl = new Label{ Text=variable_class.date_new_val,   TextColor = Color.White, Font = Font.SystemFontOfSize (20) };
			// The image path is read from variable_class.moon_ssrc_val. The image is requested at
			// 60 by 60 so it fits the 60-unit header row.
			Image image_moon= new Image {WidthRequest=60,HeightRequest=60,Source=ImageSource.FromFile(variable_class.moon_ssrc_val),};


			// The blue background covers the whole header grid, including its 5-unit padding,
			// behind both the label and the image.
			grid1.BackgroundColor = Color.FromHex ("0864b3");
			// Grid.Children.Add takes (view, column, row). The label goes to column 0, the fixed
			// 160-wide one, and the image goes to column 1, the star one, both in row 0.
			grid1.Children.Add(lbl, 0,0);
			grid1.Children.Add(image_moon, 1,0);
			// WidthRequest is only a request; the parent StackLayout can still size the grid
			// differently when it lays the page out.
			grid1.WidthRequest = 290;


			layout.Children.Add (grid1);
			layout.Padding = new Thickness(10,0,10,0);


			// The tile grid has six equal star rows and two equal star columns. Each tile takes
			// two rows: an image on an even row (0, 2, 4) and its caption on the odd row just
			// below. With five tiles, row 4 and row 5 of column 1 stay empty.
			Grid grid=new Grid {
				RowSpacing=5,
				ColumnSpacing=100,
				RowDefinitions = {

					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},
					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},
					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},
					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},
					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},
					new RowDefinition {Height=new GridLength (1, GridUnitType.Star)},


				},
				ColumnDefinitions = {
					new ColumnDefinition { Width=new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },


				}
			};



			// Centring keeps the two 100-wide images and the 100-unit ColumnSpacing grouped in the
			// middle, so the grid does not stretch across the page.
			grid.HorizontalOptions = LayoutOptions.Center;

			// The four index blocks are separate ifs, not else-ifs. They test the same value, so
			// at most one of them fills the grid. If index is anything other than 1 to 4, the grid
			// is still added to the page but has no children.
			if (variable_class.index == 1) {

				{
					// Every tile image in all four blocks is requested at 100 by 100. Together
					// with ColumnSpacing 100, this sets the minimum width the centred grid needs.
					Image shiva_daily = new Image {
						Source = ImageSource.FromFile ("dailyshiva.png"),
						 WidthRequest=100, HeightRequest=100
					};



					// Each tile gets its own TapGestureRecognizer. The handler is an async lambda,
					// so the tap returns right away while PushModalAsync finishes in the
					// background.
					var SivaDaily = new TapGestureRecognizer ();
					SivaDaily.TappedCallback +=async  (s, e) => {

						// Tile codes follow one pattern: the tens digit equals index and the ones
						// digit is the tile's position, 1 to 5. For example, index 1 with the
						// third tile gives 13, and index 4 with the fifth tile gives 45. Any code
						// that reads subindex relies on this pattern. The value is written before
						// the info page is constructed, so anything that page reads while it is
						// being constructed sees the code of this tap.
						variable_class.subindex=11;
						await Navigation.PushModalAsync (new info ());


					};
					shiva_daily.GestureRecognizers.Add (SivaDaily);

					// The first tile goes to column 0, row 0. Its caption goes directly underneath
					// it, in row 1.
					grid.Children.Add (shiva_daily, 0,0);


					Label shiva_daily_lbl = new Label {
						Text = "Daily Alerts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					// Captions are centred horizontally within their cell, so each one lines up
					// under the 100-wide image above it.
					grid.Children.Add (shiva_daily_lbl, 0,1);





					Image shiva_pradosh = new Image {
						Source = ImageSource.FromFile ("pradosh.png"),
						  WidthRequest=100, HeightRequest=100
					};



					var Pradosh = new TapGestureRecognizer ();
					Pradosh.TappedCallback +=async  (s, e) => {
						// The second tile sits at column 1, row 0, and its code ends in 2.
						variable_class.subindex=12;
						await Navigation.PushModalAsync (new info ());


					};
					shiva_pradosh.GestureRecognizers.Add (Pradosh);

					grid.Children.Add (shiva_pradosh, 1,0);

					Label shiva_pradosh_lbl = new Label {
						Text = "Pradosh",
						TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (shiva_pradosh_lbl, 1,1);





					Image shiva_mantras = new Image {
						Source = ImageSource.FromFile ("mantrashiva.png"),
						WidthRequest=100, HeightRequest=100
					};



					var ShivaMantra = new TapGestureRecognizer ();
					ShivaMantra.TappedCallback +=async  (s, e) => {
						variable_class.subindex=13;
						await Navigation.PushModalAsync (new info ());


					};
					shiva_mantras.GestureRecognizers.Add (ShivaMantra);

					grid.Children.Add (shiva_mantras, 0,2);

					Label siva_mantra_lbl = new Label {
						Text = "Mantras",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					// The third tile, in the left column, uses rows 2 and 3, and its code ends in
					// 3.
					grid.Children.Add (siva_mantra_lbl, 0,3);





					Image shiva_mondayfast = new Image {
						Source = ImageSource.FromFile ("mondayfast.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var ShivaMondayFast = new TapGestureRecognizer ();
					ShivaMondayFast.TappedCallback +=async  (s, e) => {
						variable_class.subindex=14;
						await Navigation.PushModalAsync (new info ());


					};
					shiva_mondayfast.GestureRecognizers.Add (ShivaMondayFast);

					// The fourth tile mirrors the third in the right column, at rows 2 and 3, and
					// its code ends in 4.
					grid.Children.Add (shiva_mondayfast, 1,2);

					Label siva_mondayfast_lbl = new Label {
						Text = "Monday Fasts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (siva_mondayfast_lbl, 1,3);





					// The fifth tile takes rows 4 and 5 of the left column only. This leaves the
					// bottom-right cells empty, and the layout is the same in every index block.
					Image shiva_jyotirling = new Image {
						Source = ImageSource.FromFile ("jyotirling.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var ShivaJyotirling = new TapGestureRecognizer ();
					ShivaJyotirling.TappedCallback +=async  (s, e) => {
						variable_class.subindex=15;
						await Navigation.PushModalAsync (new info ());


					};
					shiva_jyotirling.GestureRecognizers.Add (ShivaJyotirling);

					grid.Children.Add (shiva_jyotirling, 0,4);

					Label shiva_jyotirling_lbl = new Label {
						Text = "Jyotirling",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					// This caption fills the last row, row 5. A sixth tile would need two more
					// RowDefinitions, because images and captions each take a row.
					grid.Children.Add (shiva_jyotirling_lbl, 0,5);
				}


			}


			// Same five-tile layout as index 1, with codes 21 to 25. Only the images, captions and
			// codes differ.
			if (variable_class.index == 2) {

				{
					Image vishnu_daily = new Image {
						Source = ImageSource.FromFile ("dailyvishnu.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var VishnuDaily = new TapGestureRecognizer ();
					VishnuDaily.TappedCallback +=async  (s, e) => {
						// 21 follows the tens-digit-equals-index pattern, so this tile uses the
						// same position in the pattern as code 11 in the index-1 block.
						variable_class.subindex=21;
						await Navigation.PushModalAsync (new info ());


					};
					vishnu_daily.GestureRecognizers.Add (VishnuDaily);

					grid.Children.Add (vishnu_daily, 0,0);


					Label vishnu_daily_lbl = new Label {
						Text = "Daily Alerts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (vishnu_daily_lbl, 0,1);







					Image vishnu_ekadashi = new Image {
						Source = ImageSource.FromFile ("ekadashivishnu.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var VishnuEkadashi = new TapGestureRecognizer ();
					VishnuEkadashi.TappedCallback +=async  (s, e) => {
						// 22 is the second tile for index 2. It sits at column 1, row 0, just like
						// the second tile in every other block.
						variable_class.subindex=22;
						await Navigation.PushModalAsync (new info ());


					};

					vishnu_ekadashi.GestureRecognizers.Add (VishnuEkadashi);

					grid.Children.Add (vishnu_ekadashi, 1,0);

					Label vishnu_ekadashi_lbl = new Label {
						Text = "Ekadashi",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (vishnu_ekadashi_lbl, 1,1);





					Image vishnu_mantras = new Image {
						Source = ImageSource.FromFile ("mantravishnu.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var VishnuMantra = new TapGestureRecognizer ();
					VishnuMantra.TappedCallback +=async  (s, e) => {
						variable_class.subindex=23;
						await Navigation.PushModalAsync (new info ());


					};
					vishnu_mantras.GestureRecognizers.Add (VishnuMantra);

					grid.Children.Add (vishnu_mantras, 0,2);

					Label vishnu_mantra_lbl = new Label {
						Text = "Mantras",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (vishnu_mantra_lbl, 0,3);





					Image vishnu_Thursday = new Image {
						Source = ImageSource.FromFile ("thursdayfast.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var VishnuThursdayFast = new TapGestureRecognizer ();
					VishnuThursdayFast.TappedCallback +=async  (s, e) => {
						variable_class.subindex=24;
						await Navigation.PushModalAsync (new info ());


					};
					vishnu_Thursday.GestureRecognizers.Add (VishnuThursdayFast);

					grid.Children.Add (vishnu_Thursday, 1,2);

					Label vishnu_Thursday_lbl = new Label {
						Text = "Thursday Fasts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (vishnu_Thursday_lbl, 1,3);





					Image vishnu_dasavtaar = new Image {
						Source = ImageSource.FromFile ("dashavatar.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var VishnuDasavatar = new TapGestureRecognizer ();
					VishnuDasavatar.TappedCallback +=async  (s, e) => {
						variable_class.subindex=25;
						await Navigation.PushModalAsync (new info ());


					};
					vishnu_dasavtaar.GestureRecognizers.Add (VishnuDasavatar);

					grid.Children.Add (vishnu_dasavtaar, 0,4);

					Label vishnu_dasavtaar_lbl = new Label {
						Text = "Dasavtaar",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (vishnu_dasavtaar_lbl, 0,5);
				}
			}


			// Index 3 uses the same layout again, with codes 31 to 35.
			if (variable_class.index == 3) {

				{
					Image ganesha_daily = new Image {
						Source = ImageSource.FromFile ("dailyganesha.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var GaneshaDaily = new TapGestureRecognizer ();
					GaneshaDaily.TappedCallback +=async  (s, e) => {
						variable_class.subindex=31;
						await Navigation.PushModalAsync (new info ());


					};
					ganesha_daily.GestureRecognizers.Add (GaneshaDaily);

					grid.Children.Add (ganesha_daily, 0,0);


					Label ganesha_daily_lbl = new Label {
						Text = "Daily Alerts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (ganesha_daily_lbl, 0,1);

					Image ganesha_sankashti = new Image {
						Source = ImageSource.FromFile ("shankashthi.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var GaneshaSankatshti = new TapGestureRecognizer ();
					GaneshaSankatshti.TappedCallback +=async  (s, e) => {
						// 32 is the second tile for index 3, following the same position pattern.
						variable_class.subindex=32;
						await Navigation.PushModalAsync (new info ());


					};

					ganesha_sankashti.GestureRecognizers.Add (GaneshaSankatshti);

					grid.Children.Add (ganesha_sankashti, 1,0);

					Label ganesha_sankashti_lbl = new Label {
						Text = "Sankashti",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (ganesha_sankashti_lbl, 1,1);





					Image ganesha_mantras = new Image {
						Source = ImageSource.FromFile ("mantraganesha.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var GaneshaMantra = new TapGestureRecognizer ();
					GaneshaMantra.TappedCallback +=async  (s, e) => {
						variable_class.subindex=33;
						await Navigation.PushModalAsync (new info ());


					};
					ganesha_mantras.GestureRecognizers.Add (GaneshaMantra);

					grid.Children.Add (ganesha_mantras, 0,2);

					Label ganesha_mantra_lbl = new Label {
						Text = "Mantras",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (ganesha_mantra_lbl, 0,3);





					Image ganesha_tuesdayfasts = new Image {
						Source = ImageSource.FromFile ("tuesdayfasts.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var GaneshaTuesdayFast = new TapGestureRecognizer ();
					GaneshaTuesdayFast.TappedCallback +=async  (s, e) => {
						variable_class.subindex=34;
						await Navigation.PushModalAsync (new info ());


					};
					ganesha_tuesdayfasts.GestureRecognizers.Add (GaneshaTuesdayFast);

					grid.Children.Add (ganesha_tuesdayfasts, 1,2);

					Label ganesha_tuesdayfasts_lbl = new Label {
						Text = "Tuesday Fasts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (ganesha_tuesdayfasts_lbl, 1,3);





					Image ganesha_aashtavinayak = new Image {
						Source = ImageSource.FromFile ("ashtavinayak.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var GaneshaAashtavinayak = new TapGestureRecognizer ();
					GaneshaAashtavinayak.TappedCallback +=async  (s, e) => {
						variable_class.subindex=35;
						await Navigation.PushModalAsync (new info ());


					};
					ganesha_aashtavinayak.GestureRecognizers.Add (GaneshaAashtavinayak);

					grid.Children.Add (ganesha_aashtavinayak, 0,4);

					Label ganesha_aashtavinayak_lbl = new Label {
						Text = "Ashtavinayak",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (ganesha_aashtavinayak_lbl, 0,5);
				}
			}


			// Index 4 is the last set handled, with codes 41 to 45. Supporting index 5 would take
			// another block of this shape, with codes in the 50s.
			if (variable_class.index == 4) {

				{
					Image devi_daily = new Image {
						Source = ImageSource.FromFile ("dailydevi.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var DeviDaily = new TapGestureRecognizer ();
					DeviDaily.TappedCallback +=async  (s, e) => {
						variable_class.subindex=41;
						await Navigation.PushModalAsync (new info ());


					};
					devi_daily.GestureRecognizers.Add (DeviDaily);

					grid.Children.Add (devi_daily, 0,0);


					Label devi_daily_lbl = new Label {
						Text = "Daily Alerts",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (devi_daily_lbl, 0,1);

					// This file name starts with an uppercase letter, unlike the others. Resource
					// lookup can be case-sensitive on some platforms, so the name must match the
					// bundled file exactly.
					Image devi_ashtami = new Image {
						Source = ImageSource.FromFile ("Ashtami.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var DeviAshtami = new TapGestureRecognizer ();
					DeviAshtami.TappedCallback +=async  (s, e) => {
						// 42 is the second tile for index 4, at column 1, row 0.
						variable_class.subindex=42;
						await Navigation.PushModalAsync (new info ());


					};

					devi_ashtami.GestureRecognizers.Add (DeviAshtami);

					grid.Children.Add (devi_ashtami, 1,0);

					Label devi_ashthmi_lbl = new Label {
						Text = "Ashthmi",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (devi_ashthmi_lbl, 1,1);





					Image devi_mantras = new Image {
						Source = ImageSource.FromFile ("mantradevi.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var DeviMantra = new TapGestureRecognizer ();
					DeviMantra.TappedCallback +=async  (s, e) => {
						variable_class.subindex=43;
						await Navigation.PushModalAsync (new info ());


					};
					devi_mantras.GestureRecognizers.Add (DeviMantra);

					grid.Children.Add (devi_mantras, 0,2);

					Label devi_mantra_lbl = new Label {
						Text = "Mantras",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (devi_mantra_lbl, 0,3);





					Image devi_navratas = new Image {
						Source = ImageSource.FromFile ("navratras.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var DeviNavratas = new TapGestureRecognizer ();
					DeviNavratas.TappedCallback +=async  (s, e) => {
						variable_class.subindex=44;
						await Navigation.PushModalAsync (new info ());


					};
					devi_navratas.GestureRecognizers.Add (DeviNavratas);

					grid.Children.Add (devi_navratas, 1,2);

					Label devi_navratas_lbl = new Label {
						Text = "Navratras",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (devi_navratas_lbl, 1,3);





					Image devi_shaktipeeth = new Image {
						Source = ImageSource.FromFile ("shaktipeeths.png"),
						 WidthRequest=100, HeightRequest=100
					};



					var DeviShaktipeeth = new TapGestureRecognizer ();
					DeviShaktipeeth.TappedCallback +=async  (s, e) => {
						variable_class.subindex=45;
						await Navigation.PushModalAsync (new info ());


					};
					devi_shaktipeeth.GestureRecognizers.Add (DeviShaktipeeth);

					grid.Children.Add (devi_shaktipeeth, 0,4);

					Label devi_shaktipeeth_lbl = new Label {
						Text = "Shaktipeeths",
						 TextColor = Color.White,
						HorizontalOptions = LayoutOptions.Center,
						 Font = Font.SystemFontOfSize(18)
					};

					grid.Children.Add (devi_shaktipeeth_lbl, 0,5);
				}
			}



			// This StackLayout is what actually becomes the page content. It stacks the header
			// grid on top of the tile grid, in the order the children are added below.
			StackLayout stack = new StackLayout ();



			// The 10-unit left and right padding insets both grids from the screen edges. There is
			// no top or bottom padding.
			stack.Padding = new Thickness(10,0,10,0);

			// The header is added first so it appears above the tiles. Swapping these two Add
			// calls would put the tile grid at the top of the page.
			stack.Children.Add (grid1);
			stack.Children.Add (grid);


			// Setting Content once, at the end, means the page appears only after every grid is
			// fully built. None of the children are changed after this point.
			Content = stack;


		}
	}
}
