/*
 * Initialize pairs twenty-five German labels with ERAEvaluationEnum values, starting with 'keine'.
 * Most allowance kinds come in 'alt', 'ERA' and 'beides' variants. Only these calls tie a label to
 * its enum value, so label text and enum must be edited together.
 */
using BaseWrapper;
using System.Windows.Forms;
using PersonnelWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public class ERAEvaluationEnumStringList : VEnumStringList<ERAEvaluationEnum>
	{
		public override void Initialize()
		{
			this.AddVObject("keine", ERAEvaluationEnum.ERAEvaluationEnum_eERANoAllowance);
			// There are six base-component entries. 'mit LZ'/'ohne LZ' in the label matches
			// WithLZ/WithoutLZ in the enum name, and 'alt', 'ERA' and 'beides' match Old, ERA and
			// BothERAAndOld.
			this.AddVObject("Grundentgeltbestandteil – alt mit LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithLZOld);
			this.AddVObject("Grundentgeltbestandteil – ERA mit LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithLZERA);
			this.AddVObject("Grundentgeltbestandteil – beides mit LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithLZBothERAAndOld);
			this.AddVObject("Grundentgeltbestandteil – alt ohne LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZOld);
			this.AddVObject("Grundentgeltbestandteil – ERA ohne LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZERA);
			this.AddVObject("Grundentgeltbestandteil – beides ohne LZ", ERAEvaluationEnum.ERAEvaluationEnum_eERABaseTariffAllowanceWithoutLZBothERAAndOld);
			// These three labels omit 'LZ' even though each enum name contains WithLZ. Search by
			// enum name rather than label text when changing them.
			this.AddVObject("Leistungszulage /-entgelt – alt", ERAEvaluationEnum.ERAEvaluationEnum_eERAPerfAllowanceWithLZOld);
			this.AddVObject("Leistungszulage /-entgelt – ERA", ERAEvaluationEnum.ERAEvaluationEnum_eERAPerfAllowanceWithLZERA);
			this.AddVObject("Leistungszulage /-entgelt – beides", ERAEvaluationEnum.ERAEvaluationEnum_eERAPerfAllowanceWithLZBothERAAndOld);
			// Holiday money has only an 'alt' and an 'ERA' entry; no 'beides' value is listed.
			this.AddVObject("Urlaubsgeld alt", ERAEvaluationEnum.ERAEvaluationEnum_eERAHolidayMoneyOld);
			this.AddVObject("Urlaubsgeld ERA", ERAEvaluationEnum.ERAEvaluationEnum_eERAHolidayMoneyERA);
			this.AddVObject("verrechenbarer übertariflicher Entgeltbestandteil - alt", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowanceAbove_Old);
			this.AddVObject("verrechenbarer übertariflicher Entgeltbestandteil - ERA", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowanceAbove_ERA);
			// For the 'beides' variant the enum name carries no suffix, while 'alt' and 'ERA' use
			// _Old and _ERA. The tariff set-off group below repeats this pattern.
			this.AddVObject("verrechenbarer übertariflicher Entgeltbestandteil - beides", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowanceAbove);
			// The non-offsettable entries, here and after the tariff group, each have a single
			// value with no alt/ERA split.
			this.AddVObject("nicht verrechenbarer übertariflicher Entgeltbestandteil", ERAEvaluationEnum.ERAEvaluationEnum_eERANoSetOffAllowanceAbove);
			this.AddVObject("verrechenbarer tariflicher Entgeltbestandteil - alt", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowance_Old);
			this.AddVObject("verrechenbarer tariflicher Entgeltbestandteil - ERA", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowance_ERA);
			this.AddVObject("verrechenbarer tariflicher Entgeltbestandteil - beides", ERAEvaluationEnum.ERAEvaluationEnum_eERASetOffAllowance);
			this.AddVObject("nicht verrechenbarer tariflicher Entgeltbestandteil", ERAEvaluationEnum.ERAEvaluationEnum_eERANoSetOffAllowance);
			// The last five entries stand alone, each with one label and one enum value and no
			// variants.
			this.AddVObject("ERA-Einführungs-Differenzbetrag", ERAEvaluationEnum.ERAEvaluationEnum_eERASurplusDifferenceAllowance);
			this.AddVObject("ERA-Unterschreiter-Ausgleichsbetrag", ERAEvaluationEnum.ERAEvaluationEnum_eERABelowSurplusEqualizationAllowance);
			this.AddVObject("ERA-Unterschreiter-Heranführungsbetrag", ERAEvaluationEnum.ERAEvaluationEnum_eERABelowBringUpAllowance);
			this.AddVObject("ERA-(Überschreiter)-Ausgleichsbetrag", ERAEvaluationEnum.ERAEvaluationEnum_eERASurplusEqualizationAllowance);
			this.AddVObject("ERA-Überschreiterzulage", ERAEvaluationEnum.ERAEvaluationEnum_eERASurplusAllowance);
		}
	}
}
