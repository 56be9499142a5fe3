// Stand-in for the VarCom10 framework library: its WinForms controls, built on the standard ones.
// Designer-only properties are plain properties.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BaseWrapper;
using Burkovsky.Controls;

namespace VarCom10
{
	public partial class ImageListUserControl : UserControl { }

	public partial class TVLabel : Label
	{
		public bool AutoTruncate { get; set; }
		public AutoSizeMode AutoSizeMode { get; set; }
		public Control CheckBox { get; set; }
		public Control FocusControl { get; set; }
	}

	/// <summary>A text box that remembers its text on entry, so IsChanged tells an edit.</summary>
	public partial class TVEdit : TextBox
	{
		private string mEntryText = "";
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		protected override void OnEnter(EventArgs e)
		{
			mEntryText = Text;
			base.OnEnter(e);
		}

		public bool IsChanged() { return Text != mEntryText; }
	}

	public partial class TVMemo : TVEdit
	{
		public TVMemo() { Multiline = true; }
		public int MaxLines { get; set; }
		public bool UseMaxDBSize { get; set; }
	}

	/// <summary>A number field: reads its text as a German-formatted number.</summary>
	public partial class TVNumberField : TVEdit
	{
		public int DecimalPlaces { get; set; }
		public bool EmptyValueAllowed { get; set; }
		public bool IntegerOnly { get; set; }
		public int MinDigits { get; set; }
		public bool PositiveValuesOnly { get; set; }
		public bool ShowThousandSeparator { get; set; }
		public bool ShowZero { get; set; }

		private decimal GetValue()
		{
			decimal v;
			decimal.TryParse(Text.Trim().Replace(".", "").Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out v);
			return v;
		}

		public int GetInt() { return (int)GetValue(); }
		public void SetInt(int value) { Text = value == 0 && !ShowZero ? "" : value.ToString(ShowThousandSeparator ? "#,##0" : "0", CultureInfo.GetCultureInfo("de-DE")); }
		public VFixed GetFixed() { return new VFixed(GetValue()); }
		public void SetFixed(VFixed value)
		{
			decimal v = value == null ? 0 : value.GetValue();
			string format = (ShowThousandSeparator ? "#,##0" : "0") + (DecimalPlaces > 0 ? "." + new string('0', DecimalPlaces) : "");
			Text = v == 0 && !ShowZero ? "" : v.ToString(format, CultureInfo.GetCultureInfo("de-DE"));
		}
	}

	/// <summary>A date field showing dd.MM.yyyy.</summary>
	public partial class TVDateField : TVEdit
	{
		public VDate GetVDate() { return VDate.Parse(Text); }
		public void SetDate(VDate date) { Text = date == null ? "" : date.ToString(); }

		protected override void OnLeave(EventArgs e)
		{
			VDate d = GetVDate();
			if (!d.IsEmpty()) Text = d.ToString();
			base.OnLeave(e);
		}
	}

	public partial class TVCheckBox : CheckBox
	{
		public Control VLabel { get; set; }
	}

	public class TVRadioButton : RadioButton
	{
		public Control VLabel { get; set; }
	}

	/// <summary>A combo box that can be filled from a framework string list.</summary>
	public partial class TVComboBox : ComboBox
	{
		private VStringList mVItems;
		public Color AdditionalColor { get; set; }
		public char Delimiter { get; set; }
		public int DropDownColumns { get; set; }
		public string LicenseCode { get; set; }
		public int OldIndex { get; set; }
		public bool Required { get; set; }
		public Color RequiredColor { get; set; }

		public int ItemIndex
		{
			get { return SelectedIndex; }
			set { if (value < Items.Count) SelectedIndex = value; }
		}

		public VStringList VItems
		{
			get { return mVItems; }
			set
			{
				mVItems = value;
				if (value == null) return;
				Items.Clear();
				foreach (string s in value.Strings) Items.Add(s);
			}
		}
	}

	public partial class TVPanel : Panel
	{
		private string mCaption;
		public bool ShouldTranslate { get; set; }
		public string Caption { get { return mCaption; } set { mCaption = value; Invalidate(); } }
	}

	public partial class TVPageControl : TabControl
	{
		public TabPage ActivePage
		{
			get { return SelectedTab; }
			set { SelectedTab = value; }
		}

		public int ActivePageIndex
		{
			get { return SelectedIndex; }
			set { if (value >= 0 && value < TabCount) SelectedIndex = value; }
		}
	}

	/// <summary>A page control whose pages are switched by the program only.</summary>
	public class TVPageControlWithoutTabs : TVPageControl
	{
		public TVPageControlWithoutTabs()
		{
			Appearance = TabAppearance.FlatButtons;
			ItemSize = new Size(0, 1);
			SizeMode = TabSizeMode.Fixed;
		}
	}

	public partial class TVToolBar : ToolStrip
	{
		public List<string> LicensedButtons { get; set; }
	}

	/// <summary>The company selection of a document's tool bar.</summary>
	public class TVCompanyComboBox : ToolStripComboBox
	{
		public TVCompanyComboBox() { DropDownStyle = ComboBoxStyle.DropDownList; }
	}

	public class TVHelpInfo : Panel
	{
		public TVHelpInfo() { Visible = false; }
		public TVHelpInfo(IContainer container) : this() { if (container != null) container.Add(this); }
		public string HelpFile { get; set; }
		public string HelpPage { get; set; }
	}

	/// <summary>The translator leaves every text as it is.</summary>
	public class TVTranslator : UserControl, ISupportInitialize
	{
		public TVTranslator() { Visible = false; }
		public string DifferentParent { get; set; }
		public string Module { get; set; }
		public Control ParentControl { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>The program's shared images; the stand-in has blank lists.</summary>
	public class SharedImageList1 : ForwardSoftware.Windows.Forms.SharedImageLists
	{
		public ImageList BaseImageListSmall = new ImageList();

		public SharedImageList1() { }
		public SharedImageList1(IContainer container) { if (container != null) container.Add(this); }

		public SharedImageList1 GetSharedImageLists() { return this; }
	}

	public class TTntActionCollection : Collection<TTntAction>
	{
		private readonly TTntActionList mOwner;
		public TTntActionCollection(TTntActionList owner) { mOwner = owner; }

		protected override void InsertItem(int index, TTntAction item)
		{
			item.ActionList = mOwner;
			base.InsertItem(index, item);
		}
	}

	/// <summary>A list of named actions; SetAction binds an item to one of them.</summary>
	public partial class TTntActionList : Panel, ISupportInitialize, ActionListProvider
	{
		public readonly TTntActionCollection Actions;

		public TTntActionList() { Actions = new TTntActionCollection(this); }
		public TTntActionList(IContainer container) : this() { }

		public ImageList ActionImages { get; set; }
		public void BeginInit() { }
		public void EndInit() { }

		public void SetAction(object component, TTntAction action) { ActionListProviderHelper.Bind(component, action); }

		public TTntAction FindAction(string id)
		{
			foreach (TTntAction a in Actions) if (a.ID == id) return a;
			return null;
		}
	}

	public static partial class NetHelpers
	{
		/// <summary>The action of that ID in any action list on the form.</summary>
		public static TTntAction FindActionByName(Control form, string id)
		{
			foreach (Control c in form.Controls)
			{
				var list = c as TTntActionList;
				TTntAction found = list != null ? list.FindAction(id) : FindActionByName(c, id);
				if (found != null) return found;
			}
			return null;
		}
	}
}
