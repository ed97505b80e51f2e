/*
 * Holds public string lists that start empty on each new instance; callers fill and read them
 * directly, since the class has no logic of its own.
 */
using System.Collections.Generic;
using Xamarin.Forms;


namespace SampleApp
{
	public class Tips
	{
		/// <summary>
		/// The body is empty because the field initializers below run first, so every list is
		/// non-null once construction ends.
		/// </summary>
		public Tips ()
		{
			

		}
		/// <summary>
		/// Each list is a public, mutable field, so any code holding the instance can change its
		/// contents.
		/// </summary>
		public List<string> maasa_data = new List<string>();
		public List<string> tithi_data = new List<string>();
		public List<string> paksha_data = new List<string>();

		public List<string> sunzodiac_data = new List<string>();
		public List<string> moonzodiac_data = new List<string>();
		public List<string> date_data = new List<string>();
		public List<string> week_data = new List<string>();
		public List<string> moon_data = new List<string>();
		public List<string> amantithi= new List<string>();
		public List<string> datalist= new List<string>();
		public List<string> weekday = new List<string>();
		public List<string> ekadashi= new List<string>();
		public List<string> sankashti= new List<string>();
		public List<string> festival= new List<string>();
		public List<string> festival_date= new List<string>();
		

	}
}
