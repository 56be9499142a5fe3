/*
 * Lists an employee's relatives as 'surname, first name, birth date' labels, each tied to an
 * EERelative object. Initialize filters active relatives by company OID and personnel number,
 * sorts them by firstname, and keeps partners, children or everyone depending on mEnumLike. The
 * cache base class owns two VDate fields, which Dispose releases after the base list.
 */
using System;
using System.Collections.Generic;
using BaseWrapper;
using System.Windows.Forms;
using PersonnelBosEEWrapper;
using NorraTix10;

namespace PersonnelStringLists
{
	public partial class EERelativeSLCache : VObjectStringList<EERelative>
	{
		/// <summary>
		/// Both dates are created with the object and released only in Dispose(true).
		/// </summary>
		protected readonly VDate mEffectiveFrom = new VDate();
		protected readonly VDate mValidFrom = new VDate();
		protected string mOidEmployee;
		protected string mOidPCompany;
		protected string mOid;
		protected int mIndex;
		protected int mPnr;
		protected int mEnumLike;
		protected PersonnelWrapper.TypeOfDesignationEnum mType;
		protected PersonnelWrapper.ThreeStatusEnum mValue1;
		protected PersonnelWrapper.ThreeStatusEnum mValue2;

		public void Free()
		{
		}

		/// <summary>
		/// Each step sits in its own finally block, so Free, the base disposal and both VDate
		/// disposals all run even if an earlier step throws. With disposing false, only the base is
		/// called.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (disposing)
		    {
				try
				{
					Free();
				}
				finally
				{
					try
					{
						base.Dispose(true);
					}
					finally
					{
						try
						{
							((IDisposable)mValidFrom).Dispose();
						}
						finally
						{
							((IDisposable)mEffectiveFrom).Dispose();
						}
					}
				}
		    }
            else
                base.Dispose(false);
        }
	}

	public class EERelativeStringList : EERelativeSLCache
	{
		public EERelativeStringList(string oidPCompany, int pnr, int degreeRelationShip, bool withEmptyEntry) : base(oidPCompany, pnr, degreeRelationShip, withEmptyEntry)
		{
		}

		public override void Initialize()
		{
			List<EERelative> eerelativen = null;
			
			// Wenn PNR nicht angegeben, dann leere Stringliste
			if (this.mPnr == 0) {
				return;
			}

			eerelativen = null;
			var filter = new List<EERelativeFilter>();
			filter.Add( new EERelativeFilter() );
			filter[ 0 ].SetOidPCompany( mOidPCompany );
			// A negative PNR leaves the filter without a PNR, so only the company limits the
			// query; a PNR of zero has already returned an empty list.
			if ( mPnr > 0 ) {
				filter[ 0 ].SetPnr( mPnr );
			}

			Sortierung srt = new Sortierung();
			SortierungElement srtece = new SortierungElement();
			srtece.SetAttributeName("firstname");
			srtece.SetOrder(true);
			List<SortierungElement> vSrtece = new List<SortierungElement>();
			vSrtece.Add(srtece);
			srt.SetSortierungElements(vSrtece);
			
			try
			{
				eerelativen =
					EERelative.GetActiveEERelatives(filter, srt);
			}
			catch(AccessDeniedException accessDeniedException)
			{
				throw accessDeniedException;
			}
			catch(VException vException)
			{
				throw vException;
			}
			
			// Stringlistenbefüllung je nach gewünschter DegRelSh-Ausprägung		
			for (int i = 0; i < eerelativen.Count; i++)
			{
				{
					EERelative eerelEERelative = eerelativen[i];
				
					// mEnumLike 0 keeps only partners, 1 keeps only children, and any other value
					// adds every relative. Each kept entry gets a new EERelative built from the
					// fetched one.
					switch (this.mEnumLike)
					{
						case 0:
							if (eerelativen[i].GetHistory().GetDegreeRelationShip() == DegreeRelationShipEnum.DegreeRelationShipEnumPartner)
							{
								AddVObjectPointer(this.GetNameVornameGebDatum(eerelativen[i]), new EERelative(eerelEERelative));
							}
							break;
						case 1:
							if (eerelativen[i].GetHistory().GetDegreeRelationShip() == DegreeRelationShipEnum.DegreeRelationShipEnumChild)
							{
								AddVObjectPointer(this.GetNameVornameGebDatum(eerelativen[i]), new EERelative(eerelEERelative));
							}
							break;
						default:
							AddVObjectPointer(this.GetNameVornameGebDatum(eerelativen[i]), new EERelative(eerelEERelative));
							break;					
					}
				}
			}
		}
		
		// Hilfsmethode zum Zusammenstellen des Datenstrings (Stringliste gibt nicht nur den Namen aus, sondern
		// auch noch Vorname und Geburtsdatum)
		private string GetNameVornameGebDatum(EERelative eerel)
		{
			// Parts are appended only when non-empty, each name followed by ', '. Appending to
			// null yields a string, and if all parts are empty the result stays null.
			string ret = null;

			ret = null;
			if (eerel.GetHistory().GetSurname().Length > 0)
			{
				ret = ret + eerel.GetHistory().GetSurname() + ", ";
			}

			if (eerel.GetHistory().GetFirstname().Length > 0)
			{
				ret = ret + eerel.GetHistory().GetFirstname() + ", ";
			}

			// With an empty birth date, the label ends in ', ' after the last name part.
			if (eerel.GetHistory().GetDateOfBirth().ToString().Length > 0)
			{			
				int year = eerel.GetHistory().GetDateOfBirth().GetYear();
				// One is added to GetMonth's value, and no part is zero-padded. For example,
				// GetDay 5 and GetMonth 0 print as '5.1.' before the year.
				int month = eerel.GetHistory().GetDateOfBirth().GetMonth() + 1;
				int dat = eerel.GetHistory().GetDateOfBirth().GetDay();
				ret = ret + dat.ToString() +  "." + month.ToString() + "." + year.ToString();
			}
			return ret;
		}
	}	
}
