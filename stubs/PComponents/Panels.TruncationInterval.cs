// Stand-in for the PComponents library: the personnel screens' composite panels (the rounding
// panel; the interval panel),
// built from the framework's controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
	/// <summary>How a value is rounded: the kind and the place, each chosen in a combo box. A
	/// stored value that the boxes do not offer is kept as it is.</summary>
	public class TPTruncationPanel : TVPanel
	{
		private static readonly KeyValuePair<string, TruncationEnum>[] Kinds =
		{
			new KeyValuePair<string, TruncationEnum>("keine Rundung", TruncationEnum.NO),
			new KeyValuePair<string, TruncationEnum>("kaufm. Rundung", TruncationEnum.COMMERCIAL),
			new KeyValuePair<string, TruncationEnum>("Aufrundung", TruncationEnum.UP),
			new KeyValuePair<string, TruncationEnum>("Abrundung", TruncationEnum.DOWN),
			new KeyValuePair<string, TruncationEnum>("auf 5er (Schweiz)", TruncationEnum.SWISS),
			new KeyValuePair<string, TruncationEnum>("Aufrundung auf 5er", TruncationEnum.UP_ON_FIVER),
		};

		private static readonly KeyValuePair<string, TruncationScaleEnum>[] Scales =
		{
			new KeyValuePair<string, TruncationScaleEnum>("6 VK", TruncationScaleEnum.FRONT_6),
			new KeyValuePair<string, TruncationScaleEnum>("5 VK", TruncationScaleEnum.FRONT_5),
			new KeyValuePair<string, TruncationScaleEnum>("4 VK", TruncationScaleEnum.FRONT_4),
			new KeyValuePair<string, TruncationScaleEnum>("3 VK", TruncationScaleEnum.FRONT_3),
			new KeyValuePair<string, TruncationScaleEnum>("2 VK", TruncationScaleEnum.FRONT_2),
			new KeyValuePair<string, TruncationScaleEnum>("1 VK", TruncationScaleEnum.FRONT_1),
			new KeyValuePair<string, TruncationScaleEnum>("1 NK", TruncationScaleEnum.BACK_1),
			new KeyValuePair<string, TruncationScaleEnum>("2 NK", TruncationScaleEnum.BACK_2),
			new KeyValuePair<string, TruncationScaleEnum>("3 NK", TruncationScaleEnum.BACK_3),
			new KeyValuePair<string, TruncationScaleEnum>("4 NK", TruncationScaleEnum.BACK_4),
			new KeyValuePair<string, TruncationScaleEnum>("5 NK", TruncationScaleEnum.BACK_5),
			new KeyValuePair<string, TruncationScaleEnum>("6 NK", TruncationScaleEnum.BACK_6),
		};

		public readonly TVComboBox TruncationVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(0, 0), Size = new Size(130, 21) };
		public readonly TVComboBox TruncationScaleVComboBox = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(134, 0), Size = new Size(66, 21) };
		private TruncationEnum mTruncation;
		private TruncationScaleEnum mScale;
		private bool mFilling;

		/// <summary>The user chose another kind or place.</summary>
		public event EventHandler Changed;

		public TPTruncationPanel()
		{
			Size = new Size(200, 22);
			foreach (var k in Kinds) TruncationVComboBox.Items.Add(k.Key);
			foreach (var s in Scales) TruncationScaleVComboBox.Items.Add(s.Key);
			TruncationVComboBox.SelectedIndexChanged += (s, e) => Pick();
			TruncationScaleVComboBox.SelectedIndexChanged += (s, e) => Pick();
			Controls.Add(TruncationVComboBox);
			Controls.Add(TruncationScaleVComboBox);
		}

		private void Pick()
		{
			if (mFilling) return;
			if (TruncationVComboBox.SelectedIndex >= 0) mTruncation = Kinds[TruncationVComboBox.SelectedIndex].Value;
			if (TruncationScaleVComboBox.SelectedIndex >= 0) mScale = Scales[TruncationScaleVComboBox.SelectedIndex].Value;
			if (Changed != null) Changed(this, EventArgs.Empty);
		}

		public void SetTruncation(Truncation truncation)
		{
			mTruncation = truncation == null ? default(TruncationEnum) : truncation.GetTruncation();
			mScale = truncation == null ? default(TruncationScaleEnum) : truncation.GetTruncationScale();
			mFilling = true;
			try
			{
				TruncationVComboBox.SelectedIndex = Array.FindIndex(Kinds, k => k.Value == mTruncation);
				TruncationScaleVComboBox.SelectedIndex = Array.FindIndex(Scales, s => s.Value == mScale);
			}
			finally
			{
				mFilling = false;
			}
		}

		/// <summary>A new truncation holding the shown values.</summary>
		public void GetTruncation(ref Truncation truncation)
		{
			truncation = new Truncation();
			truncation.SetTruncation(mTruncation);
			truncation.SetTruncationScale(mScale);
		}
	}

	/// <summary>The interval of a value type: every how many months, from which month on.</summary>
	public class TP1IntervalPanel : TVPanel
	{
		public readonly TVNumberField IntervalInMonthsVNumberField = new TVNumberField { IntegerOnly = true, Location = new Point(35, 0), Size = new Size(40, 20) };
		public readonly TVNumberField FirstMonthVNumberField = new TVNumberField { IntegerOnly = true, Location = new Point(150, 0), Size = new Size(40, 20) };

		/// <summary>The user changed a value.</summary>
		public event EventHandler Changed;

		public TP1IntervalPanel()
		{
			Size = new Size(200, 22);
			Controls.Add(new TVLabel { Text = "alle", Location = new Point(0, 3), AutoSize = true });
			Controls.Add(IntervalInMonthsVNumberField);
			Controls.Add(new TVLabel { Text = "Monate ab", Location = new Point(82, 3), AutoSize = true });
			Controls.Add(FirstMonthVNumberField);
			IntervalInMonthsVNumberField.TextChanged += (s, e) => { if (Changed != null && IntervalInMonthsVNumberField.Focused) Changed(this, e); };
			FirstMonthVNumberField.TextChanged += (s, e) => { if (Changed != null && FirstMonthVNumberField.Focused) Changed(this, e); };
		}

		public void SetInterval(Interval interval)
		{
			IntervalInMonthsVNumberField.SetInt(interval == null ? 0 : interval.GetIntervalInMonths());
			FirstMonthVNumberField.SetInt(interval == null ? 0 : interval.GetFirstMonth());
		}

		/// <summary>A new interval holding the shown values.</summary>
		public void GetInterval(ref Interval interval)
		{
			interval = new Interval();
			interval.SetIntervalInMonths(IntervalInMonthsVNumberField.GetInt());
			interval.SetFirstMonth(FirstMonthVNumberField.GetInt());
		}
	}
}
