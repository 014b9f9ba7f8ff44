/*
 * Builds the app's start page: a scrolling, wrapping grid of shape cards with a progress overlay
 * stacked above it. Tapping a card pushes a new calculator page for that shape onto the navigation
 * stack. Separate handlers open a feedback email, a store review link or a page of other apps. The
 * constructor must run InitializeComponent first, because that is where the flexLayout and
 * overlayProgress fields are filled. It either loads the page's XAML at runtime or builds the same
 * element tree in code.
 */
using System;
using System.Reflection;


using Xamarin.Forms;
using Xamarin.Forms.Internals;


namespace VolumeCalc {
	/// <summary>
	/// Start page whose layout is an AbsoluteLayout holding the scrollable card grid with
	/// overlayProgress layered on top; its handlers only navigate or open external URIs and keep no
	/// state of their own.
	/// </summary>
	[global::Xamarin.Forms.Xaml.XamlFilePathAttribute ("C:\\Lannorel\\ObvoTec Code\\GeometryArea\\VolumeCalc\\VolumeCalc\\MainPage.xaml")]
	public class MainPage : global::Xamarin.Forms.ContentPage {

		/// <summary>
		/// Wrapping container of the shape cards; assigned by whichever init path runs, and null
		/// until InitializeComponent finishes.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::Xamarin.Forms.FlexLayout flexLayout;
		/// <summary>
		/// Overlay control placed over the whole card grid; kept in a field so the page can reach
		/// it after initialization, and filled by both init paths.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::VolumeCalc.Controls.PopupProgressBarCtl overlayProgress;

		/// <summary>
		/// Pushes the same cylinder page as the cylinder card, but sets only the title, so the
		/// pushed page keeps its own default background.
		/// </summary>
		private async void TapGestureUpdateProfile_Tapped (object sender, EventArgs ea)
		{
			await Navigation.PushAsync (new AppPages.cylinder () { Title = "Cylinder" });
		}
		/// <summary>
		/// Nothing may touch flexLayout or overlayProgress before this constructor has run
		/// InitializeComponent, since that call is what assigns them.
		/// </summary>
		public MainPage ()
		{
			this.InitializeComponent ();

		}

		/// <summary>
		/// Opens a mail draft on every platform except iOS; on iOS the tap has no effect.
		/// </summary>
		void btnContact_Clicked (object sender, EventArgs e)
		{

			if (!Device.RuntimePlatform.Equals("iOS"))
			{
				string email = "feedback@volumecalc.example";
				// The subject and body are passed as query parameters of a mailto URI, and the
				// platform's mail handler is left to interpret them.
				Device.OpenUri(new Uri("mailto:" + email + "?subject=Volume Calculator feedback&body= Type your feedback/Suggestion ."));
			}

		}

		/// <summary>
		/// Opens the store review page that matches the current platform, and silently does nothing
		/// elsewhere or on failure.
		/// </summary>
		void btnRate_Clicked (object sender, EventArgs e)
		{

			try
			{
				// Starts empty, and every platform that reaches OpenUri overwrites it first, so no
				// empty URI is ever opened.
				string url = String.Empty;
				// Device.RuntimePlatform is compared case-sensitively with "iOS" and "Android";
				// any other value takes the else branch and returns before OpenUri.
				if (Device.RuntimePlatform.Equals("iOS"))
				{
					url = "https://itunes.apple.com/us/app/YOUR_APP_NAME/idYOUR_APP_ID?action=write-review";
				}
				else if (Device.RuntimePlatform.Equals("Android"))
				{
					url = "https://play.google.com/store/apps/details?id=YOUR_PACKAGE_ID";
				}
				else
				{ return; }
				// Both new Uri (for example a UriFormatException) and OpenUri can throw; the empty
				// catch below absorbs either, so a failed tap leaves the page as it was.
				Device.OpenUri(new Uri(url));
			}
			catch { }
		}

		/// <summary>
		/// Each card handler follows this pattern: a fresh page instance per tap, given a title and
		/// a white background, is pushed and awaited. Nothing carries over between visits, and
		/// because these are async void, any exception from PushAsync surfaces on the UI context
		/// rather than to a caller.
		/// </summary>
		async void CardCtl_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.cylinder () { Title = "Cylinder", BackgroundColor = Color.White });
		}

		async void CardCylinderHollow_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.cylinderHollow () { Title = "Hollow Cylinder", BackgroundColor = Color.White });
		}

		async void CardCtlcylinder1_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.cylinderH () { Title = "Partial filled Cylinder", BackgroundColor = Color.White });
		}

		async void CardCtlCone_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.Cone () { Title = "Cone", BackgroundColor = Color.White });
		}

		async void CardCtlConeTruncated_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.ConeTruncated () { Title = "Truncated cone", BackgroundColor = Color.White });
		}

		async void CardCtlCubeExact_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.cubeExact () { Title = "Cube", BackgroundColor = Color.White });
		}

		async void CardCtlCube_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.cube () { Title = "Rectangle Cube", BackgroundColor = Color.White });
		}

		async void CardCtlPyramid_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.pyramid () { Title = "Square Pyramid", BackgroundColor = Color.White });
		}

		async void CardCtlPyramidRect_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.pyramidRect () { Title = "Rectangle Pyramid", BackgroundColor = Color.White });
		}

		async void CardCtlPrism_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.prism () { Title = "Prism", BackgroundColor = Color.White });
		}

		async void CardCtlSphere_ClickEvent (object sender, System.EventArgs e)
		{
			await Navigation.PushAsync (new AppPages.Sphere () { Title = "Sphere", BackgroundColor = Color.White });
		}
		async void CardCtlSphereCap_ClickEvent(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new AppPages.SphereCap() { Title = "Spherical Cap", BackgroundColor = Color.White });
		}
		async void CardCtlSphereSeg_ClickEvent(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new AppPages.SphereSegment() { Title = "Spherical segment", BackgroundColor = Color.White });
		}

		async void CardCtlSphereSlice_ClickEvent(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new AppPages.SphereSlice() { Title = "Spherical slice", BackgroundColor = Color.White });
		}
		async void CardCtlSphereSector_ClickEvent(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new AppPages.SphereSector() { Title = "Spherical Sector", BackgroundColor = Color.White });
		}

		async void CardCtlEllipsoid_ClickEvent(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new AppPages.Ellipsoid() { Title = "Ellipsoid", BackgroundColor = Color.White });
		}
		/// <summary>
		/// Same push pattern as the card handlers, but OtherApps is taken from the page's own
		/// namespace rather than AppPages.
		/// </summary>
		async void btnOther_Clicked(object sender, System.EventArgs e)
		{
			await Navigation.PushAsync(new OtherApps() { Title = "Other Apps", BackgroundColor = Color.White });
		}


		/// <summary>
		/// Chooses between two ways of building the page: a runtime XAML load when a resource or
		/// file provider supplies the markup, otherwise an element-by-element construction in code
		/// that wires every card's handler itself.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent ()
		{
			// ResourceProvider is a delegate, so it is null-checked before being invoked with this
			// assembly's name and "MainPage.xaml". A non-null result means the XAML is loaded at
			// runtime, and the return keeps the code-built tree from being created as well.
			if (global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider != null && global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider (typeof (MainPage).GetTypeInfo ().Assembly.GetName (), "MainPage.xaml") != null) {
				__InitComponentRuntime ();
				return;
			}

			// Second runtime hook, keyed by the page type instead of the resource name; it takes
			// effect only if the first check did not already return.
			if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null && global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider (this.GetType ()) != null) {
				__InitComponentRuntime ();
				return;
			}

			// Code-built path: fifteen cards, one per shape, each later given an image name, a
			// title and a click handler before being added to the flex layout.
			var cylinderCard = new global::VolumeCalc.Controls.CardCtl ();
			var hollowCylinderCard = new global::VolumeCalc.Controls.CardCtl ();
			var filledCylinderCard = new global::VolumeCalc.Controls.CardCtl ();
			var ConeCard = new global::VolumeCalc.Controls.CardCtl ();
			var ConeTruncatedCard = new global::VolumeCalc.Controls.CardCtl ();
			var cubeCardExact = new global::VolumeCalc.Controls.CardCtl ();
			var cubeCard = new global::VolumeCalc.Controls.CardCtl ();
			var PyramidCard = new global::VolumeCalc.Controls.CardCtl ();
			var PyramidCardRect = new global::VolumeCalc.Controls.CardCtl ();
			var PrismCard = new global::VolumeCalc.Controls.CardCtl ();
			var sphereCard = new global::VolumeCalc.Controls.CardCtl ();
			var SphereCapCard = new global::VolumeCalc.Controls.CardCtl ();
			var SphereSegCard = new global::VolumeCalc.Controls.CardCtl ();
			var SphereSliceCard = new global::VolumeCalc.Controls.CardCtl ();
			var EllipsoidCard = new global::VolumeCalc.Controls.CardCtl();
			// Locals named like the fields shadow them until the explicit this. assignments
			// further down.
			var flexLayout = new global::Xamarin.Forms.FlexLayout ();
			var scrollView = new global::Xamarin.Forms.ScrollView ();
			var contentView = new global::Xamarin.Forms.ContentView ();
			var overlayProgress = new global::VolumeCalc.Controls.PopupProgressBarCtl ();
			var absoluteLayout = new global::Xamarin.Forms.AbsoluteLayout ();
			// One scope is shared by the page, its containers and every card, so the two names
			// registered below resolve through FindByName from the page or from any of those
			// elements.
			global::Xamarin.Forms.Internals.INameScope __nameScope = new global::Xamarin.Forms.Internals.NameScope ();
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (this, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (absoluteLayout, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (contentView, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (scrollView, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (flexLayout, __nameScope);
			// Only flexLayout and overlayProgress are registered by name; the cards stay reachable
			// only through the layout's Children.
			__nameScope.RegisterName ("flexLayout", flexLayout);
			// StyleId falls back to the registered name only when nothing has set it yet, so an
			// earlier value is kept.
			if (flexLayout.StyleId == null)
				flexLayout.StyleId = "flexLayout";
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (cylinderCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (hollowCylinderCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (filledCylinderCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (ConeCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (ConeTruncatedCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (cubeCardExact, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (cubeCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (PyramidCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (PyramidCardRect, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (PrismCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (sphereCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (SphereCapCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (SphereSegCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (SphereSliceCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (EllipsoidCard, __nameScope);
			global::Xamarin.Forms.Internals.NameScope.SetNameScope (overlayProgress, __nameScope);
			__nameScope.RegisterName ("overlayProgress", overlayProgress);
			if (overlayProgress.StyleId == null)
				overlayProgress.StyleId = "overlayProgress";
			// Without these two assignments the fields would stay null on this path, because only
			// the shadowing locals would hold the elements.
			this.flexLayout = flexLayout;
			this.overlayProgress = overlayProgress;
			contentView.SetValue (global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
			contentView.SetValue (global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
			// With AbsoluteLayoutFlags.All, all four bounds values are proportions of the parent.
			// In a 360x640 layout, (0,0,1,1) gives contentView x=0, y=0, width 360, height 640, so
			// it covers the whole page.
			contentView.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutBoundsProperty, new global::Xamarin.Forms.Rectangle (0, 0, 1, 1));
			contentView.SetValue (global::Xamarin.Forms.AbsoluteLayout.LayoutFlagsProperty, global::Xamarin.Forms.AbsoluteLayoutFlags.All);
			// A 5-unit margin on every side shrinks the scrolling area; on a 360-wide page the
			// scroll view is 350 wide.
			scrollView.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			scrollView.SetValue (global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
			scrollView.SetValue (global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
			// Row plus Wrap places cards left to right and starts a new row when the next card
			// would overflow. Example: 350 wide minus 5+5 padding leaves 340; each card needs
			// 150+2+2=154, so two fit per row (308), and the fifteen cards fill eight rows.
			flexLayout.SetValue (global::Xamarin.Forms.FlexLayout.DirectionProperty, new global::Xamarin.Forms.FlexDirectionTypeConverter ().ConvertFromInvariantString ("Row"));
			flexLayout.SetValue (global::Xamarin.Forms.FlexLayout.WrapProperty, new global::Xamarin.Forms.FlexWrapTypeConverter ().ConvertFromInvariantString ("Wrap"));
			flexLayout.SetValue (global::Xamarin.Forms.FlexLayout.PaddingProperty, new global::Xamarin.Forms.Thickness (5, 5, 5, 5));
			// AlignContent spaces the rows vertically and JustifyContent spaces the cards in each
			// row. With 340-308=32 spare units across two cards, SpaceEvenly makes three gaps of
			// about 10.67 each.
			flexLayout.SetValue (global::Xamarin.Forms.FlexLayout.AlignContentProperty, new global::Xamarin.Forms.FlexAlignContentTypeConverter ().ConvertFromInvariantString ("SpaceEvenly"));
			flexLayout.SetValue (global::Xamarin.Forms.FlexLayout.JustifyContentProperty, new global::Xamarin.Forms.FlexJustifyTypeConverter ().ConvertFromInvariantString ("SpaceEvenly"));
			// Each card before the ellipsoid repeats this block: a margin of 2, a requested size
			// of 150 wide by 100 high, an image name, a title text and one click handler.
			cylinderCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			// This is a resource name handed to the card's Image property; names are given both
			// with and without an extension (compare "hollowcylinder.png" below), and the card
			// control decides how to resolve them.
			cylinderCard.Image = "cylinder";
			cylinderCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			cylinderCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			cylinderCard.TitleText = "Cylinder";
			// Subscribing here is the only link between a card and its navigation handler on this
			// path; a card added without this line would show but do nothing when tapped.
			cylinderCard.ClickEvent += new global::System.EventHandler (CardCtl_ClickEvent);
			// The order in which cards are added is the order in which they appear in the grid,
			// row by row.
			flexLayout.Children.Add (cylinderCard);
			hollowCylinderCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			hollowCylinderCard.Image = "hollowcylinder.png";
			hollowCylinderCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			hollowCylinderCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			hollowCylinderCard.TitleText = "Hollow Cylinder";
			hollowCylinderCard.ClickEvent += new global::System.EventHandler (CardCylinderHollow_ClickEvent);
			flexLayout.Children.Add (hollowCylinderCard);
			filledCylinderCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			filledCylinderCard.Image = "cylinder1";
			filledCylinderCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			filledCylinderCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			filledCylinderCard.TitleText = "Filled Cylinder";
			filledCylinderCard.ClickEvent += new global::System.EventHandler (CardCtlcylinder1_ClickEvent);
			flexLayout.Children.Add (filledCylinderCard);
			ConeCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			ConeCard.Image = "cone";
			ConeCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			ConeCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			ConeCard.TitleText = "Cone";
			ConeCard.ClickEvent += new global::System.EventHandler (CardCtlCone_ClickEvent);
			flexLayout.Children.Add (ConeCard);
			ConeTruncatedCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			ConeTruncatedCard.Image = "cone1";
			ConeTruncatedCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			ConeTruncatedCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			ConeTruncatedCard.TitleText = "Truncated cone";
			ConeTruncatedCard.ClickEvent += new global::System.EventHandler (CardCtlConeTruncated_ClickEvent);
			flexLayout.Children.Add (ConeTruncatedCard);
			cubeCardExact.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			cubeCardExact.Image = "cubeexact";
			cubeCardExact.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			cubeCardExact.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			cubeCardExact.TitleText = "Cube";
			cubeCardExact.ClickEvent += new global::System.EventHandler (CardCtlCubeExact_ClickEvent);
			flexLayout.Children.Add (cubeCardExact);
			cubeCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			cubeCard.Image = "cube";
			cubeCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			cubeCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			cubeCard.TitleText = "Rectangle Cube";
			cubeCard.ClickEvent += new global::System.EventHandler (CardCtlCube_ClickEvent);
			flexLayout.Children.Add (cubeCard);
			PyramidCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			PyramidCard.Image = "pyramid";
			PyramidCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			PyramidCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			PyramidCard.TitleText = "Square Pyramid";
			PyramidCard.ClickEvent += new global::System.EventHandler (CardCtlPyramid_ClickEvent);
			flexLayout.Children.Add (PyramidCard);
			PyramidCardRect.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			PyramidCardRect.Image = "pyramidrect";
			PyramidCardRect.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			PyramidCardRect.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			PyramidCardRect.TitleText = "Rectangle Pyramid";
			PyramidCardRect.ClickEvent += new global::System.EventHandler (CardCtlPyramidRect_ClickEvent);
			flexLayout.Children.Add (PyramidCardRect);
			PrismCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			PrismCard.Image = "prism";
			PrismCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			PrismCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			PrismCard.TitleText = "Prism";
			PrismCard.ClickEvent += new global::System.EventHandler (CardCtlPrism_ClickEvent);
			flexLayout.Children.Add (PrismCard);
			sphereCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			sphereCard.Image = "sphere";
			sphereCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			sphereCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			sphereCard.TitleText = "Sphere";
			sphereCard.ClickEvent += new global::System.EventHandler (CardCtlSphere_ClickEvent);
			flexLayout.Children.Add (sphereCard);
			SphereCapCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			SphereCapCard.Image = "spherecap";
			SphereCapCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			SphereCapCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			SphereCapCard.TitleText = "Spherical Cap";
			SphereCapCard.ClickEvent += new global::System.EventHandler (CardCtlSphereCap_ClickEvent);
			flexLayout.Children.Add (SphereCapCard);
			SphereSegCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			SphereSegCard.Image = "spheresegment";
			SphereSegCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			SphereSegCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			SphereSegCard.TitleText = "Spherical segment";
			SphereSegCard.ClickEvent += new global::System.EventHandler (CardCtlSphereSeg_ClickEvent);
			flexLayout.Children.Add (SphereSegCard);
			SphereSliceCard.SetValue (global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness (2, 2, 2, 2));
			SphereSliceCard.Image = "sphereslice";
			SphereSliceCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			SphereSliceCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			SphereSliceCard.TitleText = "Spherical slice";
			SphereSliceCard.ClickEvent += new global::System.EventHandler (CardCtlSphereSlice_ClickEvent);
			flexLayout.Children.Add (SphereSliceCard);
			// Unlike the other cards, no margin is set on this one, so it keeps whatever margin
			// CardCtl gives it by default.
			EllipsoidCard.Image = "ellipsoid";
			EllipsoidCard.SetValue (global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100.0);
			EllipsoidCard.SetValue (global::Xamarin.Forms.VisualElement.WidthRequestProperty, 150.0);
			EllipsoidCard.TitleText = "Ellipsoid";
			EllipsoidCard.ClickEvent += new global::System.EventHandler (CardCtlEllipsoid_ClickEvent);
			flexLayout.Children.Add (EllipsoidCard);
			// Final nesting: page, then absoluteLayout, then contentView, then scrollView, then
			// flexLayout. Eight rows of 104 units (100 plus margins) exceed a typical screen
			// height, which is why the grid sits inside a scroll view.
			scrollView.Content = flexLayout;
			// Content is set through the bindable property instead of the CLR setter, which has
			// the same effect on the ContentView.
			contentView.SetValue (global::Xamarin.Forms.ContentView.ContentProperty, scrollView);
			absoluteLayout.Children.Add (contentView);
			// Added after contentView, so the overlay is drawn above the card grid; later children
			// of an AbsoluteLayout render on top.
			absoluteLayout.Children.Add (overlayProgress);
			// The page content is set last, only once the whole tree has been assembled and wired.
			this.SetValue (global::Xamarin.Forms.ContentPage.ContentProperty, absoluteLayout);
		}

		/// <summary>
		/// Runtime path: builds the page from XAML and then fills the two fields, since the loader
		/// creates named elements but does not assign this class's fields.
		/// </summary>
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void __InitComponentRuntime ()
		{
			// Creates the element tree described by the page's XAML, including any handlers that
			// the markup names.
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml (this, typeof (MainPage));

			// The lookup names must match the x:Name values in the XAML; a renamed element would
			// leave its field without the expected control.
			flexLayout = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::Xamarin.Forms.FlexLayout> (this, "flexLayout");
			overlayProgress = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::VolumeCalc.Controls.PopupProgressBarCtl> (this, "overlayProgress");
		}
	}
}
