/*
 * Lists the pay scale levels that EEDataERA returns for one employee and ERA payment choice, and
 * converts between a level number, its list position and its display text. The constructor stores
 * the employee and choice, then reloads. GetBos queries with those fields plus the base dates, and
 * GetViewString builds each entry's text. Both lookups scan in list order and stop at the first
 * match.
 */
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;
using PersonnelBosEEWrapper;
using System.Collections.Generic;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PayScaleLevelERAModelEEStringList
    public class PayScaleLevelERAModelEEStringList : PayScaleLevelStringListBase
    {
        private string mOidEmployee;
        private ChoiceOfERAPaymentEnum mChoiceOfERAPayment;

        // Begin constructors region
        public PayScaleLevelERAModelEEStringList(ref string oidEmployee, ChoiceOfERAPaymentEnum choiceOfERAPayment, VDate effectiveFrom, VDate validFrom,  bool withEmptyEntry) : base( effectiveFrom, validFrom, withEmptyEntry, 0)
        {
            // Stays false if any step below throws, so the finally block disposes the partly built
            // list; the exception still reaches the caller.
            bool __ctorOk__ = false;
            try
            {
                mOidEmployee = oidEmployee;
                mChoiceOfERAPayment = choiceOfERAPayment;
                // Called only after mOidEmployee and mChoiceOfERAPayment are assigned; GetBos
                // reads both.
                this.Reload();
            __ctorOk__ = true;
            }
            finally
            {
                if (!__ctorOk__)
                {
                    this.Dispose(true);
                }
            }
        }
        // Eof constructors region

        public override  List<PayScaleLevel> GetBos()
        {
            List<PayScaleLevel> Lresult;
            // The query uses four inputs: the stored employee and payment choice, and the
            // inherited mEffectiveFrom and mValidFrom.
            Lresult = EEDataERA.GetPayScaleLevelsERAModelPayScaleGroup(mOidEmployee, mChoiceOfERAPayment, mEffectiveFrom, mValidFrom);
            return Lresult;
        }

        // Begin code ref to Method GetPayScaleLevelFromWideString
        // Method: GetPayScaleLevelFromWideString
        public int GetPayScaleLevelFromWideString(string w)
        {
            int Lresult;
            Lresult = GetObject(w).GetPayScaleLevel();
            return Lresult;
        }
        // Eof code ref to Method GetPayScaleLevelFromWideString

        // Begin code ref to Method GetStringFromPayScaleLevel
        // Method: GetStringFromPayScaleLevel
        public  string GetStringFromPayScaleLevel(int payScaleLevel)
        {
            int i;
            string Lresult = "";

            // Returns the text of the first entry whose level matches. For levels 3, 5, 5 and a
            // search for 5, this gives the string at index 1; with no match it gives an empty
            // string.
            for ( i = 0; i <  Count; i++)
            {
                if (GetObject(ref i).GetPayScaleLevel() == payScaleLevel)
                {
                    Lresult = GetString(ref i);
                    break;
                }
            }
            return Lresult;
        }
        // Eof code ref to Method GetStringFromPayScaleLevel

        // Begin code ref to Method GetIndexFromPayScaleLevel
        // Method: GetIndexFromPayScaleLevel
        public int GetIndexFromPayScaleLevel(int payScaleLevel)
        {
            int i;
            int Lresult = -1;

            // Same scan, but it yields the position. For levels 3, 5, 5 and a search for 5 the
            // result is 1; a missing level gives -1.
            for ( i = 0; i <  Count; i++)
            {
                if (GetObject(ref i).GetPayScaleLevel() == payScaleLevel)
                {
                    Lresult = i;
                    break;
                }
            }
            return Lresult;
        }
        // Eof code ref to Method GetIndexFromPayScaleLevel

        public override  bool GetViewString(PayScaleLevel payScaleLevel, ref string viewString)
        {
            // The text is the short description, then " / ", then the pay scale value passed
            // through FixedHelper.Format with 2 and then through GetViewFixed. The method always
            // returns true.
            viewString = payScaleLevel.GetShortDescription().ToString() + " / " + FixedHelper.GetViewFixed(FixedHelper.Format(payScaleLevel.GetPayScaleValue(), 2));
            bool Result = true;
            return Result;
        }
    }
    // Eof Entity: PayScaleLevelERAModelEEStringList
    // End code region Class
}
