/*
 * Keeps app-wide values in public static fields and, for each instance, eight string arrays that
 * pair prayer-name titles with their English meanings for Ganesha, Shiva, Devi and Vishnu.
 * Creating an instance asks the platform implementation of SampleInterface, got through
 * Xamarin.Forms DependencyService, for the screen width and height. It writes them into the shared
 * static width and height and derives firstside_width as half the width. Every later construction
 * overwrites those three shared values, while the other static fields are only declared here and
 * keep 0 or null until something assigns them. Each title array lines up by index with the meaning
 * array of the same name minus the _title suffix.
 */
using System.Xml.Serialization;

using Xamarin.Forms;

namespace SampleApp
{
	/// <summary>
	/// Static and instance members sit side by side. The statics are read as variable_class.width
	/// and the like, and the whole app shares one copy. The eight arrays belong to each object.
	/// width, height and firstside_width read 0.0 until the first instance has been built. The
	/// imported XmlSerializer writes only public instance members, so serializing an instance would
	/// cover the arrays and none of the statics. Deserializing one goes through the public
	/// parameterless constructor below, which calls DependencyService again and rewrites the shared
	/// sizes.
	/// </summary>
	public class variable_class
	{
		//Interface Handle
		public static double firstside_width;
		/// <summary>
		/// Never assigned in this class, so it holds the double default 0.0 until some caller sets
		/// it. Unlike firstside_width, it is not derived from height or from anything else here.
		/// </summary>
		public static double firstside_height;
		/// <summary>
		/// Also never written here and starts at 0.0. The constructor does not relate it to height
		/// or firstside_height, so whoever assigns these values has to keep any link between them.
		/// </summary>
		public static double secondside_height;
		/// <summary>
		/// Filled by the constructor from SampleInterface.getwidth(). Its units are whatever that
		/// platform call returns. This class does no conversion or range check, so a zero or
		/// negative value goes straight into firstside_width.
		/// </summary>
		public static  double width;
		/// <summary>
		/// Set from SampleInterface.getheight() in the same constructor run; it is the only height
		/// value the constructor writes. Like width, it is replaced each time a new instance is
		/// created, so the last construction wins for every reader.
		/// </summary>
		public static  double height;

		//Alert Msg Request
		public static int index;
		/// <summary>
		/// Another shared int that defaults to 0. As a static field it has one value for the whole
		/// process, so a write made while one page is showing is seen by every other reader.
		/// Creating a new variable_class does not reset it.
		/// </summary>
		public static int subindex;
		/// <summary>
		/// Static string that this class leaves null: neither the constructor nor any initializer
		/// writes it, and nothing here ties it to daily_alert_shiva or any other array. Code that
		/// reads it has to allow for null until the first assignment.
		/// </summary>
		public static string daily_shiva;
		/// <summary>
		/// Null until assigned. Comparing it with == against a literal works while it is still
		/// null, because the string equality operator accepts null operands. Calling
		/// daily_vishnu.Equals(...) on the null field throws NullReferenceException.
		/// </summary>
		public static string daily_vishnu;
		/// <summary>
		/// Starts as null. string.IsNullOrEmpty(daily_ganesha) treats the unset default and a
		/// stored empty string the same way, which a plain null check would not.
		/// </summary>
		public static string daily_ganesha;
		/// <summary>
		/// Being static, it keeps its value for the life of the process. New instances of
		/// variable_class leave it untouched, so only an explicit assignment clears or replaces it.
		/// </summary>
		public static string daily_devi;
		/// <summary>
		/// Static string, null until set. Interpolating it, as in $"{mantra_shiva}", gives empty
		/// text for the null default instead of throwing.
		/// </summary>
		public static string mantra_shiva;
		/// <summary>
		/// Null by default. Joining it with + treats null as an empty string, so "x" +
		/// mantra_vishnu gives "x" while the field is unset.
		/// </summary>
		public static string mantra_vishnu;
		/// <summary>
		/// Null until a value is stored. Reading mantra_ganesha.Length, or calling any instance
		/// method on it, before then throws NullReferenceException.
		/// </summary>
		public static string mantra_ganesha;
		/// <summary>
		/// A plain public field, not a property, so assigning a new string raises no change
		/// notification. Anything showing the old value keeps showing it until it reads the field
		/// again.
		/// </summary>
		public static string mantra_devi;
		/// <summary>
		/// First of the shared strings that run through navratras. None of them is assigned in this
		/// class, all start as null, and all accept any value including null, since no property
		/// setter checks the input.
		/// </summary>
		public static string pradosh;
		/// <summary>
		/// Same null default. Reference writes are atomic in .NET, so a reader on another thread
		/// sees either the old string or the new one, never a mix of the two.
		/// </summary>
		public static string ekadashi;
		/// <summary>
		/// Declared without an initializer. Adding one here would change the value every reader
		/// sees before its first assignment, including readers that run before any instance exists.
		/// </summary>
		public static string sakansthi;
		/// <summary>
		/// Nothing checks what is stored. An empty string and null are different values here, so a
		/// caller that tests only for null treats "" as set.
		/// </summary>
		public static string ashtami;
		/// <summary>
		/// monday_fast, thursday_fast and tuesday_fast are independent strings: setting one leaves
		/// the other two as they are, and each starts as null.
		/// </summary>
		public static string monday_fast;
		/// <summary>
		/// Its initial null comes from the runtime default for static fields, not from the
		/// constructor, so it is null even before any instance has been created.
		/// </summary>
		public static string thursday_fast;
		public static string tuesday_fast;
		/// <summary>
		/// Ends the run of strings that starts at pradosh. Like them, it is reached as
		/// variable_class.navratras without creating an instance.
		/// </summary>
		public static string navratras;
		/// <summary>
		/// Starts a run of four static strings through shaktipeeth. Like the fields above, each is
		/// null by default and unassigned in this class.
		/// </summary>
		public static string jyotirling;
		/// <summary>
		/// Static, so a value written here outlives the page or instance that wrote it, until the
		/// process ends or the field is reassigned.
		/// </summary>
		public static string dasavtaar;
		public static string ashtavinayak;
		/// <summary>
		/// Ends the run that starts at jyotirling. Strings are immutable, so giving this field a
		/// new value replaces the reference and never changes text that another variable still
		/// holds.
		/// </summary>
		public static string shaktipeeth;
		/// <summary>
		/// valone and valtwo are separate static strings with null defaults. Nothing here links
		/// them to each other, to the arrays or to the size fields.
		/// </summary>
		public static string valone;
		public static string valtwo;
		/// <summary>
		/// Held as text, not as a number. A caller that needs a number must parse it, and int.Parse
		/// on the null default throws ArgumentNullException, while int.TryParse returns false.
		/// </summary>
		public static string moon_ssrc_val;
		/// <summary>
		/// Held as a string rather than a DateTime. DateTime.TryParse returns false for the null
		/// default, whereas DateTime.Parse throws, so the field has to be set before a strict
		/// parse.
		/// </summary>
		public static string date_new_val;
		/// <summary>
		/// Int that defaults to 0. new DateTime(year_v, month_v, day_v) with the defaults throws
		/// ArgumentOutOfRangeException, because DateTime accepts a day only from 1 up to the length
		/// of the month.
		/// </summary>
		public static int day_v;
		/// <summary>
		/// Also 0 until set. DateTime accepts months only from 1 to 12, so 0 or 13 makes the
		/// constructor throw.
		/// </summary>
		public static int month_v;
		/// <summary>
		/// Defaults to 0, outside the years 1 to 9999 that DateTime accepts. Together with month_v
		/// it also decides whether day 29 of month 2 is valid.
		/// </summary>
		public static int year_v;
		/// <summary>
		/// A single shared slot: when two places write message in turn, only the later text
		/// remains. The field keeps no queue or history.
		/// </summary>
		public static string message;
		/// <summary>
		/// Text only, null until set. Comparisons with == are ordinal and case-sensitive, so values
		/// that differ only in letter case count as different.
		/// </summary>
		public static string tithi;
		/// <summary>
		/// Held as a string, separate from the int month_v. Nothing here keeps the two consistent.
		/// </summary>
		public static string festival_month;

		/// <summary>
		/// Runs after the field initializers, so all eight arrays are already filled when the body
		/// starts. The body needs a SampleInterface implementation registered with
		/// DependencyService, and each of the two Get calls resolves it again. Statement order
		/// matters: firstside_width reads the static width, so it must come after the width
		/// assignment. If getheight throws, the exception leaves the new expression and no instance
		/// is returned. By then width already holds the fresh value, while height and
		/// firstside_width keep their previous values.
		/// </summary>
		public variable_class()
		{
			// Writes the shared static, not a per-instance copy, so every reader of
			// variable_class.width sees the value from the latest construction.
			width = DependencyService.Get<SampleInterface>().getwidth();
			// Same pattern for height. The service is looked up a second time here rather than
			// reused from the previous line.
			height = DependencyService.Get<SampleInterface>().getheight();
			// The double division keeps the fractional part: a width of 411 gives 205.5, and a
			// width of 0 gives 0. This line must stay after the width line; placed before it, it
			// would halve the previous width, which is 0.0 on the first construction.
			firstside_width = width / 2d;
		}

		//Alert Messges
		public string[] daily_alert_ganesha_title ={

			//1 Ganesha
			"Aum Vinayakaya Namah",
			"Aum Vighnarajaya Namah",
			"Aum Gauriputraya Namah",
			"Aum Ganeshvaraya Namah",
			"Aum Skandagrajaya Namah",
			"Aum Avyayaya Namah",
			"Aum Putaya Namah",
			"Aum Dakshaya Namah",
			"Aum Adhyakshaya Namah",
			"Aum Dvijapriyaya Namah",
			"Aum Agnigarvacchhide Namah",
			"Aum Indrashripradaya Namah",
			"Aum Vanipradaya Namah",
			" Aum Avyayaya Namah ",
			"Aum Sarvasiddhipradaya Namah",
			"Aum Sarvatanayaya Namah",
			"Aum Sharvaripriyaya Namah ",
			"Aum Sarvatmakaya Namah ",
			"Aum Srishtikartre Namah",
			"Aum Devaya Namah",
			"Aum Anekarchitaya Namah",
			"Aum Sivaya Namah",
			"Aum Shuddhaya Namah ",
			"Aum Buddhipriyaya Namah",
			"Aum Shantaya Namah",
			"Aum Brahmacharine Namah",
			"Aum Gajananaya Namah",
			" Aum Dvaimaturaya Namah",
			"Aum Munistutaya Namah",
			"Aum Bhaktavighnavinashanaya Namah",
			"Aum Ekadantaya Namah",
			"Aum Chaturbahave Namah",
			"Aum Chaturaya Namah",
			"Aum Shaktisamyutaya Namah",
			"Aum Lambodaraya Namah",
			"Aum Shurpakarnaya Namah",
			"Aum Haraye Namah",
			"Aum Brahmaviduttamaya Namah",
			"Aum Kalaya Namah ",
			" Aum Grahapataye Namah ",
			"Aum Kamine Namah",
			"Aum Somasuryagnilochanaya Namah",
			"Aum Pashankushadharaya Namah",
			"Aum Chandaya Namah",
			"Aum Gunatitaya Namah",
			"Aum Niranjanaya Namah",
			"Aum Akalmashaya Namah",
			"Aum Svayamsiddhaya Namah ",
			" Aum Siddharchitapadambujaya Namah ",
			"Aum Bijapuraphalasaktaya Namah",
			"Aum Varadaya Namah",
			"Aum Shashvataya Namah ",
			"Aum Kritine Namah",
			"Aum Dvijapriyaya Namah",
			"Aum Vitabhayaya Namah",
			"Aum Gadine Namah",
			"Aum Chakrine Namah",
			"Aum Ikshuchapadhrite Namah",
			"Aum Shridaya Namah",
			"Aum Ajaya Namah",
			"Aum Utpalakaraya Namah",
			"Aum Shripataye Namah",
			"Aum Stutiharshitaya Namah",
			"Aum Kuladribhrite Namah",
			"Aum Jatilaya Namah",
			"Aum Kalikalmashanashanaya Namah",
			"Aum Chandrachudamanaye Namah",
			"Aum Kantaya Namah",
			"Aum Papaharine Namah",
			"Aum Samahitaya Namah",
			"Aum Ashritaya Namah",
			"Aum Shrikaraya Namah",
			"Aum Saumyaya Namah",
			"Aum Bhaktavanchhitadayakaya Namah",
			"Aum Shantaya Namah",
			"Aum Kaivalyasukhadaya Namah",
			"Aum Sacchidanandavigrahaya Namah",
			" Aum Jnanine Namah",
			"Aum Dayayutaya Namah",
			"Aum Dantaya Namah",
			"Aum Brahmadveshavivarjitaya Namah ",
			"Aum Pramattadaityabhayadaya Namah",
			"Aum Shrikanthaya Namah",
			"Aum Vibudheshvaraya Namah",
			"Aum Ramarchitaya Namah ",
			"Aum Vidhaye Namah",
			"Aum Nagarajayajnopavitavate Namah ",
			"Aum Sthulakanthaya Namah",
			"Aum Svayamkartre Namah",
			"Aum Samaghoshapriyaya Namah",
			"Aum Parasmai Namah",
			"Aum Sthulatundaya Namah ",
			"Aum Agranyaya Namah",
			"Aum Dhiraya Namah",
			"Aum Vagishaya Namah",
			"Aum Siddhidayakaya Namah",
			"Aum Durvabilvapriyaya Namah",
			"Aum Avyaktamurtaye Namah",
			"Aum Adbhutamurtimate Namah",
			"Aum Shailendratanujotsanga khelanotsukamanasaya Namah",
			"Aum Svalavanyasudhasarajita manmathavigrahaya Namah",
			"Aum Samastajagadadharaya Namah",
			"Aum Mayine Namah",
			"Aum Mushikavahanaya Namah",
			"Aum Hrishtaya Namah",
			"Aum Tushtaya Namah",
			"Aum Prasannatmane Namah",
			"Aum Sarvasiddhipradayakaya Namah"



		};

		/// <summary>
		/// Read together with daily_alert_ganesha_title above. Both hold 108 entries, and entry i
		/// here explains title i: index 0 pairs "Aum Vinayakaya Namah" with the remover of
		/// obstacles. An element ends only at a comma; the + between literals joins several source
		/// lines into one string. A "\n" inside an entry puts the chant sentence on its own line
		/// when shown. The titles repeat "Aum Dvijapriyaya Namah" at 9 and 53 and "Aum Shantaya
		/// Namah" at 24 and 74, so Array.IndexOf by title text returns the lower index.
		/// </summary>
		public string[] daily_alert_ganesha ={
			"It means Salutation to the remover of obstacles.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace",
			"It means Salutation to the ruler of obstacles.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the son of Gauri. Chant 108 Names of Ganesha for removal of obstacles and divine grace",
			" It means Salutation to the lord of categories.Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Skanda’s elder brother. Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the inexhaustible one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the pure one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the skillful one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the great presider.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who loves the twice-born." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who destroyed the ego of the fire." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the restorer of Indra’s wealth. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who gives the power of speech." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the inexhaustible one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the bestower of all fulfillment." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the son of Siva." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is loved by Parvati.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the Creator. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the Resplendent One." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the one worshiped by multitude. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the auspicious one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the pure one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is fond of intelligence. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the peaceful one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is celibate." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who has an elephant’s face." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who has two mothers. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is praised by sages." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the destroyer of devotees’ obstacles.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who has one tusk." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who has four arms. \n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the ingenious one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is united with power." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who has a large belly.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him with ears like winnowing fans. \n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who destroys evil with lion-like courage." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the foremost knower of the supreme God." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the master of destiny.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the lord of all planets and galaxies.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is love." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him whose eyes are the moon, sun and fire.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the One who holds a noose and goad." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the One who appears fearsome." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who transcends qualities." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is without blemish. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is without impurity." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is self-fulfilled and perfect.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him whose lotus feet sages worship. \n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is fond of pomegranates." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the bestower of boons." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the eternal, unchanging one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the skillfully accomplished one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is fond of the twice-born.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is free from fear." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him whose weapon is the mace or club." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him whose weapon is the discus.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who holds the sugarcane bow." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the bestower of great wealth." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the unborn one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Hail to Him who holds the upright blue lotus flower." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the Lord of overflowing wealth." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who delights in praise. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who supports Himalaya, His family’s mountain." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who wears distinguished matted hair." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who destroys sins in the Kaliyuga." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who wears a moon upon his head." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the beloved, loving one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the destroyer of sins.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is absorbed in meditation." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is our refuge.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who manifests prosperity." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the pleasant one.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the grantor of devotees’ desires." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the peaceful one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the bestower of unsullied liberation." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the embodiment of Existence-Knowledge-Bliss." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the great wisdom." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is full of compassion." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who has self-control." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is free from aversion to knowledge." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who brings terror to power-intoxicated demons." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him whose throat is beautiful." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the Lord of the Wise. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is worshiped by Rama." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is the destiny of all." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him whose sacred thread is a king cobra." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who has a stout neck, representing tremendous will and compassion. " +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is the cause of himself." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who loves the sound of Sama Veda." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who is supreme." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who has a stout, unpredictable trunk." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him, the first-born of Siva." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the courageous one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the Lord of speech." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the bestower of fulfillment." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who loves durva grass and bilva leaves." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the manifestation of the Unmanifest." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him of wondrous form." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who is fond of playing in the lap of His mother, Parvati, daughter of the mountain Lord [Himavat]." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to Him who defeated Manmatha, the God of love, by His sweet beauty." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the supporter of all the worlds." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the source of illusory power." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to Him who rides the abundance-gathering mouse.\n" +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the rapturously joyful one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Salutation to the contented one who has it all in control." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			"It means Salutation to the bright loving kindly-souled one." +
			"Chant 108 Names of Ganesha for removal of obstacles and divine grace.",
			" It means Chant 108 Names of Ganesha for removal of obstacles and divine grace."






		};

		/// <summary>
		/// Titles for the Shiva set, matched by position with daily_alert_shiva below. Index 0 is
		/// "OM SHIVAYA NAMAHA", explained there as obeisances to the Auspicious One. Entries
		/// repeat: "OM GIRISHAYA NAMAHA" sits at indices 59 and 60, and "OM SHASHVATAYA NAMAHA" at
		/// 86 and 87. Array.IndexOf therefore returns the lower index, and text alone cannot
		/// identify a position. When walking this array with its meaning array, bound the index by
		/// the smaller of the two Length values so that neither lookup throws
		/// IndexOutOfRangeException.
		/// </summary>
		public string[] daily_alert_shiva_title ={

			//2 shiva
			"OM SHIVAYA NAMAHA",
			"OM MAHESHVARAYA NAMAHA",
			"OM SHAMBHAVE NAMAHA",
			"OM PINAKINE NAMAHA",
			"OM SHASHISHEKHARAYA NAMAHA",
			"OM VAMADEVAYA NAMAHA",
			"OM VIRUPAKSHAYA NAMAHA",
			"OM KAPARDINE NAMAHA",
			"OM NILALOHITAYA NAMAHA",
			"OM SHANKARAYA NAMAHA",
			"OM SHULAPANAYE NAMAHA",
			"OM KHATVANGINE NAMAHA",
			"OM VISHNUVALLABHAYA NAMAHA",
			"OM SHIPIVISHTAYA NAMAHA",
			"OM AMBIKANATHAYA NAMAHA",
			"OM SHRIKANTAYA NAMAHA",
			"OM BHAKTAVATSALAYA NAMAHA",
			"OM BHAVAYA NAMAHA",
			"OM SARVAYA NAMAHA",
			"OM TRILOKESHAYA NAMAHA",
			"OM SHITAKANTHAYA NAMAHA",
			"OM SHIVAPRIYAYA NAMAHA",
			"OM UGRAYA NAMAHA",
			"OM KAPALINE NAMAHA",
			"OM KAMARAYE NAMAHA",
			"OM ANDHAKASURA SUDANAYA NAMAHA",
			"OM GANGADHARAYA NAMAHA",
			"OM LALATAKSHAYA NAMAHA",
			"OM KALAKALAYA NAMAHA",
			"OM KRIPANIDHAYE NAMAHA",
			"OM BHIMAYA NAMAHA",
			"OM PARASHU HASTAYA NAMAHA",
			"OM MRIGAPANAYAE NAMAHA",
			"OM JATADHARAYA NAMAHA",
			"OM KAILASAVASINE NAMAHA",
			"OM KAVACHINE NAMAHA",
			"OM KATHORAYA NAMAHA",
			"OM TRIPURANTAKAYA NAMAHA",
			"OM VRISHANKAYA NAMAHA",
			"OM VRISHABHARUDHAYA NAMAHA",
			"OM BHASMODDHULITA VIGRAHAYA NAMAHA",
			"OM SAMAPRIYAYA NAMAHA",
			"OM SVARAMAYAYA NAMAHA",
			"OM TRAYIMURTAYE NAMAHA",
			"OM ANISHVARAYA NAMAHA",
			"OM SARVAGYAYA NAMAHA",
			"OM PARAMATMANE NAMAHA",
			"OM SOMASURAGNI LOCHANAYA NAMAHA",
			"OM HAVISHE NAMAHA",
			"OM YAGYAMAYAYA NAMAHA",
			"OM SOMAYA NAMAHA",
			"M PANCHAVAKTRAYA NAMAHA",
			"OM SADASHIVAYA NAMAHA",
			"OM VISHVESHVARAYA NAMAHA",
			"OM VIRABHADRAYA NAMAHA",
			"OM GANANATHAYA NAMAHA",
			"OM PRAJAPATAYE NAMAHA",
			"OM HIRANYARETASE NAMAHA",
			"OM DURDHARSHAYA NAMAHA",
			"OM GIRISHAYA NAMAHA",
			"OM GIRISHAYA NAMAHA",
			"OM ANAGHAYA NAMAHA",
			"OM BUJANGABHUSHANAYA NAMAHA",
			"OM BHARGAYA NAMAHA",
			"OM GIRIDHANVANE NAMAHA",
			"OM GIRIPRIYAYA NAMAHA",
			"OM KRITTIVASASE NAMAHA",
			"OM PURARATAYE NAMAHA",
			"OM BHAGAVATE NAMAHA",
			"OM PRAMATHADHIPAYA NAMAHA",
			"OM MRITUNJAYAYA NAMAHA",
			"OM SUKSHMATANAVE NAMAHA",
			"OM JAGADVYAPINE NAMAHA",
			"OM JAGADGURAVE NAMAHA",
			"OM VYOMAKESHAYA NAMAHA",
			"OM MAHASENAJANAKAYA NAMAHA",
			"OM CHARUVIKRAMAYA NAMAHA",
			"OM RUDRAYA NAMAHA",
			"OM BHUTAPATAYE NAMAHA",
			"OM STHANAVE NAMAHA",
			"OM AHIRBUDHNYAYA NAMAHA",
			"OM DIGAMBARAYA NAMAHA",
			"OM ASHTAMURTAYE NAMAHA",
			"OM ANEKATMANE NAMAHA",
			"OM SATVIKAYA NAMAHA",
			"OM SHUDDHA VIGRAHAYA NAMAHA",
			"OM SHASHVATAYA NAMAHA",
			"OM SHASHVATAYA NAMAHA",
			"OM KHANDAPARASHAVE NAMAHA",
			"OM AJAYA NAMAHA",
			"OM PAPAVIMOCHAKAYA NAMAHA",
			"OM MRIDAYA NAMAHA",
			"OM PASHUPATAYE NAMAHA",
			"OM DEVAYA NAMAHA",
			"OM MAHADEVAYA NAMAHA",
			"OM AVYAYAYA NAMAHA",
			"OM HARAYE NAMAHA",
			"OM PASHUDANTABHIDE NAMAHA",
			"OM AVYAGRAYA NAMAHA",
			"OM DAKSHADHVARAHARAYA NAMAHA",
			"OM HARAYA NAMAHA",
			"OM BHAGANETRABHIDE NAMAHA",
			"OM AVYAKTAYA NAMAHA",
			"OM SAHASRAKSHAYA NAMAHA",
			"OM SAHASRAPADE NAMAHA",
			"OM APAVARGAPRADAYA NAMAHA",
			"OM ANANTAYA NAMAHA",
			"OM TARAKAYA NAMAHA",
			"OM PARAMESHVARAYA NAMAHA " //108





		};

		/// <summary>
		/// Each element joins a meaning sentence and the chant sentence with +, so changing the
		/// chant advice means editing every entry. The comma after the last element is allowed in a
		/// C# array initializer and adds no entry, so Length counts only the strings written. Index
		/// 1 reads "Obeisances to the Great God Shiva", matching "OM MAHESHVARAYA NAMAHA" at index
		/// 1 of the title array.
		/// </summary>
		public string[] daily_alert_shiva ={
			"It means Obeisances to the Auspicious One." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Great God Shiva." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who exists for our happiness alone.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva, who guards the path of dharma." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who wears the crescent moon in his hair." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who is pleasing and auspicious in every way." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God of spotless form." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord with thickly matted hair." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God splendid as the red sun at daybreak." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the source of all prosperity." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who carries a spear." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who carries a knurled club." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva, who is dear to Lord Vishnu." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord whose form emits great rays of light." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Ambika's Lord." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to he whose throat is shining blue." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who loves His devotees like new born calves." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who is existence itself." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who is all." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who is the Lord of all the three worlds." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the primal soul whose throat is deep blue\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the god who is dear to Shakti." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva whose presence is awesome and overwhelming." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God whose begging bowl is a human skull." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who conquers all passions." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who killed the asura Andhaka.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who holds the Ganges River in his hair." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord whose sport is creation." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who is the death of death." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who is the treasure of compassion." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva whose strength is awesome." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who wields an axe in his hands.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who looks after the soul in the wilderness." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who bears a mass of matted hair." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who abides on Mount Kailas." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who is wrapped in armor." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who causes all growth." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who destroyed the three demonic cities." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God whose emblem is a bull (Nandi)." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva who rides a bull." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord covered with holy ash." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God exceedingly fond of hymns from the Sama Veda." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who creates through sound." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who is worshiped in three forms." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the undisputed Lord." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who knows all things." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Supreme Self." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the light of the eyes of Soma, Surya and Agni.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who receives oblations of ghee. " +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the architect of all sacrificial rites." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Moon-glow of the mystic's vision. " +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God of the five activities." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the eternally auspicious benevolent Shiva." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the all-pervading ruler of the cosmos." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva the foremost of heroes." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God of the Ganas." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Creator.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who emanates golden souls.\n" +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the unconquerable being." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the monarch of the holy mountain Kailas." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord of the Himalayas." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva who can inspire no fear." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord adorned with golden snakes." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the foremost of rishis." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God whose weapon is a mountain." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who is fond of mountains." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who wears clothes of hide." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who is thoroughly at home in the wilderness." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord of prosperity." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who is served by goblins." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the conqueror of death." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the subtlest of the subtle." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who fills the whole world." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the guru of all the worlds." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God whose hair is the spreading sky above." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the origin of Mahasena." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva, the guardian of wandering pilgrims." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who is fit to be praised." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the source of living creatures, including the Bhutas, or ghostly creatures." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the firm and immovable deity." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who waits for the sleeping kundalini." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life",
			" It means Obeisances to Shiva whose robes is the cosmos." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who has eight forms." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who is the one soul." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord of boundless energy." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to him who is free of all doubt and dissension." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva, endless and eternal." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva, endless and eternal." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the God who cuts through the mind's despair." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the instigator of all that occurs." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the Lord who releases all fetters." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who shows only mercy." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the ruler of all evolving souls, the animals." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the foremost of devas, demigods. " +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the greatest of the gods." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the one never subject to change." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva who dissolves all bondage. " +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to the one who punished Pushan." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who is steady and unwavering." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the destroyer of Daksha's conceited sacrifice." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who withdraws the cosmos." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to Shiva who taught Bhaga to see more clearly." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			"It means Obeisances to Shiva who is subtle and unseen." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord of limitless forms." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who is standing and walking everywhere." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the Lord who gives and takes all things." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the God who is unending." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the great liberator of mankind." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",
			" It means Obeisances to the great God." +
			"Chant 108 Names of Shiva will bring happiness, peace and prosperity in your life.",






		};

		/// <summary>
		/// Titles for the Devi set, read by position together with daily_alert_devi. "Om Shri
		/// Lalitambikayai Namaha" at index 0 and the later "OM SHRI LALITAMBIKAYAI NAMAHA" differ
		/// only in letter case. Array.IndexOf compares with string.Equals, which is ordinal and
		/// case-sensitive, so it finds the two at different indices. Some entries end in a space,
		/// as "OM NIRANJANAYAI NAMAHA " does, and that space is part of the value in any equality
		/// test. Bound a paired walk by the smaller Length of the two arrays.
		/// </summary>
		public string[] daily_alert_devi_title ={ //3
        "Om Shri Lalitambikayai Namaha",
			"OM SHRI MATRE NAMAHA",
			"OM SHRI MAHA RAGNYAI NAMAHA",
			"OM BHAVANYAI NAMAHA",
			"OM BHAVANA GAMYAYAI NAMAHA",
			"OM BHADRA PRIYAYAI NAMAHA",
			"OM BHADRA MURTYAI NAMAHA",
			"OM BHAKTI PRIYAYAI NAMAHA",
			"OM BHAKTI GAMYAYAI NAMAHA",
			"OM BHAKTI VASYAYAI NAMAHA",
			"OM BHAYA PAHAYAI NAMAHA",
			"OM SHAMBHAVYAI NAMAHA",
			"OM SHARADARADHYAYAI NAMAHA",
			"OM SHARVANYAI NAMAHA",
			"OM SHARMADAYINYAI NAMAHA",
			"OM SHANKARYAI NAMAHA",
			"OM SHRIKARYAI NAMAHA",
			"OM SHATODARYAI NAMAHA",
			"OM SHANTIMATYAI NAMAHA",
			"OM NIRADHARAYAI NAMAHA",
			"OM NIRANJANAYAI NAMAHA ",
			"OM NIRLEPAYAI NAMAHA",
			"OM NIRMALAYAI NAMAHA",
			"OM NITYAYAI NAMAHA",
			"OM NIRAKARAYAI NAMAHA",
			"OM NIRAKULAYAI NAMAHA",
			"OM NIRGUNAYAI NAMAHA",
			"OM NISHKALAYAI NAMAHA",
			"OM SHANTAYAI NAMAHA",
			"OM NISHKAMAYAI NAMAHA",
			"OM NITYAMUKTAYAI NAMAHA",
			"OM NIRVIKARAYAI NAMAHA",
			"OM NISHPRAPANCHAYAI NAMAHA",
			"OM NITYA SHUDDHAYAI NAMAHA",
			"OM NITYA BUDDHAYAI NAMAHA",
			"OM NIRAVADYAYAI NAMAHA",
			"OM NIRANTARAYAI NAMAHA",
			"OM NISHKARANAYAI NAMAHA",
			"OM NISHKALANKAYAI NAMAHA",
			"OM NIRUPADHAYE NAMAHA",
			"OM NIRISHVARAYAI NAMAHA ",
			"OM NIRAGAYAI NAMAHA",
			"OM RAGA MATHANYAI NAMAHA ",
			"OM NIRMADAYAI NAMAHA",
			"OM MADANASHINYAI NAMAHA",
			"OM NISHCHINTAYAI NAMAHA",
			"OM NIRAHANKARAYAI NAMAHA ",
			"OM NIRMOHAYAI NAMAHA",
			"OM MOHA NASHINYAI NAMAHA",
			"OM NIRMAMAYAI NAMAHA",
			"OM MAMATA HANTRYAI NAMAHA ",
			"OM NISHPAPAYAI NAMAHA",
			"OM PAPA NASHINYAI NAMAHA",
			"OM NISHKRODHAYAI NAMAHA",
			"OM KRODHA SHAMANYAI NAMAHA",
			"OM NIRLOBHAYAI NAMAHA",
			"OM LOBHA NASHINYAI NAMAHA",
			"OM NIHSAMSHAYAYAI NAMAHA",
			"OM NIRBHAVAYAI NAMAHA",
			"OM BHAVA NASHINYAI NAMAHA",
			"OM NIRVIKALPAYAI NAMAHA",
			"OM NIRABADHAYAI NAMAHA",
			"OM NIRBHEDAYAI NAMAHA",
			"OM BHEDA NASHINYAI NAMAHA",
			"OM NIRNASHAYAI NAMAHA",
			"OM MRITYU MATHANYAI NAMAHA",
			"OM NISHKRIYAYAI NAMAHA",
			"OM NISHPARIGRAHAYAI NAMAHA",
			"OM NISTULAYAI NAMAHA",
			"OM NILA CHIKURAYAI NAMAHA",
			"OM NIRAPAYAYAI NAMAHA",
			"OM NIRATYAYAYAI NAMAHA",
			"OM DURLABHAYAI NAMAHA",
			"OM DURGAMAYAI NAMAHA",
			"OM DURGAYAI NAMAHA",
			"OM DUKHA HANTRYAI NAMAHA",
			"OM SUKHA PRADAYAI NAMAHA",
			"OM SARVAGNAYAI NAMAHA",
			"OM SANDRA KARUNAYAI NAMAHA",
			"OM SARVA SHAKTI MAYYAI NAMAHA",
			"OM SARVA MANGALAYAI NAMAHA",
			"OM SAD GATI PRADAYAI NAMAHA-It",
			"OM SARVESHVARYAI NAMAHA ",
			"OM SARVAMAYYAI NAMAHA",
			"OM MAHESHVARYAI NAMAHA",
			"OM MAHA KALYAI NAMAHA",
			"OM MAHA DEVYAI NAMAHA",
			"OM MAHA LAKSHMYAI NAMAHA",
			"OM MAHA RUPAYAI NAMAHA",
			"OM MAHA PUJYAYAI NAMAHA",
			"OM MAHA MAYAYAI NAMAHA",
			"OM MAHA SATTVAYAI NAMAHA",
			"OM MAHA SHAKTYAI NAMAHA",
			"OM MAHA RATYAI NAMAHA",
			"OM MAHA BHOGAYAI NAMAHA",
			"OM MAHAISHVARYAYAI NAMAHA",
			"OM MAHA VIRYAYAI NAMAHA",
			"OM MAHA BALAYAI NAMAHA ",
			"OM MAHA BUDDHYAI NAMAHA",
			"OM MAHA SIDDHYAI NAMAHA",
			"OM MAHA TANTRAYAI NAMAHA",
			"OM MAHA MANTRAYAI NAMAHA",
			"OM MAHA YANTRAYAI NAMAHA",
			"OM MAHASANAYAI NAMAHA",
			"OM PARAM JYOTYAI NAMAHA",
			"OM PARAM DHAMNE NAMAHA ",
			"OM PARAMANAVE NAMAHA",
			"OM PARAT PARAYAI NAMAHA",
			"OM PARA SHAKTYAI NAMAHA",
			"OM SHRI SHIVAYAI NAMAHA",
			"OM SHIVA SHAKTAIKYA RUPINYAI NAMAHA",
			"OM VISHNU SHAKTYAIKYA RUPINYAI NAMAHA",
			"OM BRAHMA SHAKTYAIKYA RUPINYAI NAMAHA",
			"OM SHRI LALITAMBIKAYAI NAMAHA",
			"OM SHRI MATA AMRITANANDAMAYE NAMAHA",
			"OM SHRI MAHA TRIPURA SUNDARYAI NAMAHA"//108





		};

		/// <summary>
		/// Meanings for the Devi titles, one per index. Unlike most other meaning arrays, each
		/// entry after the first is a single literal that holds both the meaning and the chant
		/// sentence. Only index 0 uses "\n" to break before the chant sentence, and it alone lacks
		/// the "It means" opening. Index 1 explains "OM SHRI MATRE NAMAHA" as salutations to the
		/// sacred Mother. A test for an "It means" prefix misses index 0 and every entry that
		/// starts with a space unless the text is trimmed first.
		/// </summary>
		public string[] daily_alert_devi ={ //3
		" Salutations to the great goddess Shri Lalitambika.\n" +
			"Chanting and meditating on these names is said to ward off all evils.",
			" It means Salutations to the sacred Mother.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the great empress.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the consort of shiva.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is reached through constant reflection on truth.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who loves to be benevolent.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the embodiment of benevolence.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is pleased by her devotees' loving worship.Chanting and meditating on these names is said to ward off all evils.",
			"It means Salutations to the Mother who is reached by yearning service and meditation.Chanting and meditating on these names is said to ward off all evils.",
			" It means Salutations to the Mother who is made one's own by loving acts of devotion.Chanting and meditating on these names is said to ward off all evils.",
			"It means Salutations to the Mother who dispels all fear.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who worships shambhu.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is worshiped as the goddess of learning in the autumn.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the consort of sarva.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is always the giver of happiness.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is inseparable from parama shiva.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is vishnu's consort, lakshmi.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has a slender waist.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is ever at peace with her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no other support.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is unstained.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is untouched.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is ever pure.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is eternal.Chanting and meditating on these names is said to ward off all evils.",
			"It means Salutations to the Mother who is without form.Chanting and meditating on these names is said to ward off all evils.",
			" It means Salutations to the Mother who is never perturbed.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is attributeless.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is indivisible.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is perfectly serene.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is free from all desires.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is eternally free from illusion.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the unchanging basis for all change.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is beyond all phenomena of the world.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is eternally taintless.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is perpetual abode of knowledge.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is entirely free from flaw.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is without end.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is without beginning.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no lapse whatsoever.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is limitless.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the motherwho is supreme.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no passions.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who destroys all attachments.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no pride.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who wipes out arrogance.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is free from all anxiety.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is completely free from ego.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is completely free of delusion.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who cures the delusions of Her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no ego or \"my\"-ness.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who destroys conceit and selfishness in Her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the negation of sin.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who completely destroys sin by the mere repetition of Her name.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who has no enemy or anger.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who extinguishes anger rising in the minds of her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is completely free from greed.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who removes greed from the minds of her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is free from doubt.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who has no origin.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who puts an end to the rounds of birth and death.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the eternal pure intelligence.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who remains ever untroubled.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother in whom all are one.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who destroys the distinctions made by the mind.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is immortal.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who uproots the cause of death in Her devotees.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is beyond all action.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who takes nothing.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is unequaled.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who has locks of shining black hair.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who never departs.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is beyond all danger.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is attained through long-sustained and necessary efforts.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is not reached without painstaking continued exertion.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is Goddess Durga.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who destroys sorrow.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who confers the bliss of liberation.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is omniscient.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is intensely compassionate.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the source of all power.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who possesses all that is auspicious.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who takes the seeker to the supreme goal.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the queen of the universe.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is immanent in all Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who transcends nature and is the source of all.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the great goddess Kali who destroys even death.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the great goddess.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the great goddess Lakshmi who is the source of life's bounty Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme form.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is worthy of worship.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the great creator of the illusory energy.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme existence Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme energy.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is boundless bliss.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme enjoyment and luxury.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who has supreme dominion.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother of supreme prowess and strength.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is of great strength.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is supreme intelligence.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother whose attainments are supreme.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is the subject of the great Tantras.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the great mantra.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother who is worshiped in the symbols of yantras.Chanting and meditating on these names is said to ward off all evils.",
			" It means salutations to the mother whose seat is worthy of great worship.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme radiance.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the supreme abode.Chanting and meditating on these names is said to ward off all evils.",
			"It means salutations to the mother who is the most subtle.Chanting and meditating on these names is said to ward off all evils."

		};

		/// <summary>
		/// Titles for the Vishnu set, written as bare names without the salutation words that wrap
		/// the Ganesha, Shiva and Devi titles, so code that adds or strips that wrapping cannot
		/// assume it here. The array holds 108 entries, the same as daily_alert_vishnu below.
		/// "Eeshvarah" appears at indices 35 and 73, so a lookup by text with Array.IndexOf returns
		/// 35. Letter case varies, as in "shambhuh" and "vishvakarmaa", which matters for
		/// case-sensitive comparisons.
		/// </summary>
		public string[] daily_alert_vishnu_title ={ //4
		"Vishvam",
			"Vishnuh",
			"Vashatkaarah",
			"Bhoota-bhavya-bhavat-prabhuh",
			"Bhoota-krit",
			"Bhoota-bhrit",
			"Bhaavo",
			"Bhootaatmaa",
			"Bhoota-bhaavanah",
			"Pootaatmaa",
			"Paramaatmaa",
			"Muktaanaam paramaa gatih",
			"Avyayah",
			"Purushah",
			"Saakshee",
			"Kshetrajnah",
			"Akshara",
			"Yogah",
			"Yoga-vidaam netaa",
			"Pradhaana-purusheshvarah",
			"Naarasimha-vapuh",
			"Shreemaan",
			"Keshavah",
			"Purushottamah",
			"Sarvah",
			"Sharvas",
			"Shivah",
			"Sthaanuh",
			"Bhootaadih",
			"Nidhir-avyayah",
			"Sambhavah",
			"Bhaavanah",
			"Bhartaa",
			"Prabhavah",
			"Prabhuh",
			"Eeshvarah",
			"Svayambhooh",
			"shambhuh",
			"Aadityah",
			"Pushkaraakshah",
			"Mahaasvanah",
			"Anaadi-nidhanah",
			"Dhaataa",
			"Vidhaataa",
			"Dhaaturuttamah",
			"Aprameyah",
			"Hrisheekeshah",
			"Padmanaabhah",
			"Amaraprabhuh",
			"vishvakarmaa",
			"Manuh",
			"Tvashtaa",
			"Sthavishtah",
			"Sthaviro dhruvah",
			"Agraahyah",
			"Shaashvatah",
			"Krishno",
			"Lohitaakshah",
			"Pratardanah",
			"prabhootas",
			"Trikakub-dhaama",
			"Pavitram",
			"Mangalam param",
			"Eeshanah",
			"Praanadah",
			"Praano",
			"Jyeshthah",
			"shreshthah",
			"Prajaapatih",
			"Hiranyagarbhah",
			"bhoogarbhah",
			"Maadhavah",
			"Madhusoodanah",
			"Eeshvarah",
			"Vikramee",
			"Dhanvee",
			"Medhaavee",
			"Vikramah",
			"Kramah",
			"Anuttamah",
			"Duraadharshah",
			"Kritajnah",
			"Kritih",
			"Aatmavaan",
			"Sureshah",
			"Sharanam",
			"Sharma",
			"Visva-retaah",
			"Prajaa-bhavah",
			"Ahah",
			"Samvatsarah",
			"Vyaalah",
			"Pratyayah",
			"Sarvadarshanah ",
			"Ajah",
			"Sarveshvarah",
			"Siddhah",
			"Siddhih",
			"Sarvaadih",
			"Achyutah",
			"Vrishaakapih",
			"Ameyaatmaa",
			"Sarva-yoga-vinissritah",
			"Vasuh",
			"Vasumanaah",
			"Satyah",
			"Samaatmaa",
			"Sammitah"


		};

		/// <summary>
		/// Index 0 joins three literals, with a "\n" before the chant advice; every later entry
		/// joins two, the meaning and then the advice, and each join forms one element. Entry i
		/// explains title i: index 0, "Vishvam", is he who is the universe, and index 107,
		/// "Sammitah", is he who has been accepted by authorities. Both arrays hold 108 elements,
		/// so any index from 0 to 107 is valid in both, and 108 throws IndexOutOfRangeException.
		/// </summary>
		public string[] daily_alert_vishnu ={
			" It means he who is the universe, the virat-purusha.\n" +
			"Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He who pervades everywhere.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means He who is invoked for oblations.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The Lord of past, present and future.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The creator of all creatures.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means He who becomes all moving and nonmoving things.He who nourishes all creatures.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He who becomes all moving and nonmoving things.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The aatman of all beings.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means The cause of the growth and birth of all creatures.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He with an extremely pure essence.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The Supersoul.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The final goal, reached by liberated souls.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means Without destruction.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He who dwells in the city of nine gates.hant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the witness.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the knower of the field.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means Indestructible.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is realized through yoga.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the guide of those who know yoga.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means Lord of pradhaana and purusha.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he whose form is man-lion.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is always with shree.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He who has beautiful locks of hair.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means The Supreme Controller.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who is everything.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the auspicious.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is eternally pure.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the pillar, the immovable truth.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the cause of the five great elements.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the imperishable treasure.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who descends of His own free will.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who gives everything to his devotees.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who governs the entire living world.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the womb of the five great elements.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the almighty Lord.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who can do anything without any help.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who manifests from Himself.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means  he who brings auspiciousness.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the son of Aditi (Vaamana).Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who has eyes like the lotus.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who has a thundering voice.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he without origin or end.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who supports all fields of experience.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the dispenser of fruits of action.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the subtlest atom.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who cannot be perceived.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the Lord of the senses.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he from whose navel comes the lotus.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the Lord of the devas.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the creator of the universe.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who has manifested as the Vedic mantras.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He who makes huge things small.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the supremely gross.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the ancient, motionless one.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is not perceived sensually.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who always remains the same.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he whose complexion is dark.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means red-eyed.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the Supreme destruction.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means ever-full.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the support of the three quarters.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who gives purity to the heart.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the Supreme auspiciousness.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means The controller of the five great elements.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who gives life.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who ever lives.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means older than all.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the most glorious.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the Lord of all creatures.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who dwells in the womb of the world.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is the womb of the world.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means husband of Lakshmi.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means destroyer of the Madhu demon.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the controller.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who is full of prowess.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who always has a divine bow.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means supremely intelligent.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who stepped (Vaamana).Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means all-pervading.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means incomparably great.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who cannot be attacked successfully.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who knows all that is.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who rewards all our actions.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the self in all beings.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the Lord of the demigods.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means The refuge.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who is himself infinite bliss.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the seed of the universe.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he from whom all praja comes.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who is the nature of time.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he from whom the concept of time comes.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the serpent (vyaalah) to atheists.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means He whose nature is knowledge.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means  all-seeing.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means unborn.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means Controller of all.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the most famous.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who gives moksha.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means The beginning of all.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means  Infallible.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who lifts the world to dharma.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who manifests in infinite varieties.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he who is free from all attachments.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means the support of all elements.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			" It means he whose mind is supremely pure.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means the truth.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who is the same in all.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life.",
			"It means he who has been accepted by authorities.Chant Vishnu Sahasranam daily" +
			"  for peace of mind, happiness and divine grace in your life."


		};

				}


			
	}
