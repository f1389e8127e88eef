using System.Collections.Generic;
using System.Drawing;
using CommonUtil;
using Interfaces;
using Support;

namespace Permutation
{
	public class App : IAPP
	{
		private List<AbjadPlugins> abjad;

		private MainForm form;

		public App()
		{
			form = new MainForm();
			form.Tag = this;
		}

		public string Name
		{
			get
			{
				return LocalizedStrings.Name;
			}
		}

		public string Description
		{
			get
			{
				return LocalizedStrings.Description;
			}
		}

		public string Company
		{
			get
			{
				return LocalizedStrings.Company;
			}
		}

		public string Author
		{
			get
			{
				return LocalizedStrings.Author;
			}
		}

		public string Email
		{
			get
			{
				return LocalizedStrings.Email;
			}
		}

		public string Url
		{
			get
			{
				return LocalizedStrings.Url;
			}
		}

		public Bitmap Image
		{
			get
			{
				return LocalizedStrings.Logo;
			}
		}

		public List<AbjadPlugins> Abjad
		{
			get
			{
				return abjad;
			}
			set
			{
				abjad = value;
			}
		}

		public List<WordDic> Words
		{
			get
			{
				return form.Words;
			}
			set
			{
				form.Words = value;
			}
		}

		public string ConvertList
		{
			get
			{
				return Utility.ConvertList;
			}
			set
			{
				Utility.ConvertList = value;
			}
		}

		public bool Tashdid
		{
			get
			{
				return Utility.Tashdid;
			}
			set
			{
				Utility.Tashdid = value;
			}
		}

		public bool RemoveDuplicate
		{
			get
			{
				return Utility.RemoveDuplicate;
			}
			set
			{
				Utility.RemoveDuplicate = value;
			}
		}

		public bool NeedDictionary
		{
			get
			{
				return ResourceBlobA.GetInt(368) != 0;
			}
		}

		public string Category
		{
			get
			{
				return LocalizedStrings.Category;
			}
		}

		public IAppForm AppForm
		{
			get
			{
				return form;
			}
		}

		public LicenseManager.LicenseManager License
		{
			set
			{
			}
		}
	}
}
