// Stand-in for the PersonnelBosEEWrapper library: the employee calculation. It does no payroll
// arithmetic: calculating an employee checks the employee's stored data, records the calculation
// case and stores the employee's new state of calculation (with the error, if the data are
// faulty); the waiting requests it covers are done. The counts of calculations come from the store.
using System;
using System.Collections.Generic;
using System.Linq;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
	public static partial class Calculation
	{
		/// <summary>The counts of executed and waiting calculations, one line each.</summary>
		public static List<string> GetDetailsToNumberOfCalculation()
		{
			List<Record> cases = DataStore.All("CalculationCase").ToList();
			List<Record> requests = DataStore.All("EEWaitForCalculate").ToList();
			List<Record> states = DataStore.All("EECalculation").ToList();
			return new List<string>
			{
				"Ausgeführte Berechnungsanstöße: " + cases.Count,
				"  davon erfolgreich: " + cases.Count(r => r.B("Status")),
				"  davon mit Meldung: " + cases.Count(r => !r.B("Status")),
				"Nicht ausgeführte Berechnungsanstöße: " + requests.Count(r => r.B("CalculateNecessary")),
				"Abgewählte Berechnungsanstöße: " + requests.Count(r => !r.B("CalculateNecessary")),
				"Mitarbeiter in Berechnung: " + states.Count(r => r.B("InValuation")),
				"Mitarbeiter mit Berechnungsfehler: " + states.Count(r => new EmployeeAfterCalculate(r).HasException()),
			};
		}

		/// <summary>What is faulty in the stored data of the employee, or null.</summary>
		private static CalculationError CheckStoredData(Record employee, VDate from)
		{
			if (employee.D("DateOfEntry").IsEmpty())
				return new CalculationError(2001, "Kein Eintrittsdatum gespeichert", "Für den Mitarbeiter ist kein Eintrittsdatum gespeichert; ohne Beschäftigungsbeginn kann er nicht berechnet werden.", "Mitarbeiter-Beschäftigung");
			if (!DataStore.All("EECostCenter").Any(r => r.S("OidEmployee") == employee.Oid))
				return new CalculationError(2002, "Keine Kostenstelle zugeordnet", "Dem Mitarbeiter ist keine Kostenstelle zugeordnet; die Kosten ab " + from + " können nicht verbucht werden.", "Kostenrechnung");
			return null;
		}

		/// <summary>Calculates the employee from the date on (an empty date: from where its
		/// calculation is due): records the case (for the waiting request, if one is given) and
		/// stores the state of calculation. Its waiting requests from that date on are done.</summary>
		internal static void CalculateEmployee(string oidEmployee, VDate validFrom, Record request)
		{
			Record employee = DataStore.Find("Employee", oidEmployee);
			if (employee == null) throw new VException("Berechnung", "Der Mitarbeiter \"" + oidEmployee + "\" ist nicht gespeichert.", 1);
			Record state = EmployeeAfterCalculate.StateOf(oidEmployee).Clone();
			VDate from = validFrom.IsEmpty() ? new EmployeeAfterCalculate(state).GetDateOfReverseProjection() : validFrom;
			CalculationError error = CheckStoredData(employee, from);

			var c = new CalculationCase();
			c.R.Set("OidEmployee", oidEmployee);
			c.R.Set("EffectiveFrom", request != null ? request.D("EffectiveFrom") : from);
			c.R.Set("ValidFrom", from);
			c.R.Set("Status", error == null);
			c.R.Set("StartTimepoint", DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss"));
			c.R.Set("InitiateObjectType", request != null ? request.E<InitiateObjectTypeEnum>("InitiateObjectType") : InitiateObjectTypeEnum.Pagetotal140audneucalculationparticulars);
			c.R.Set("InitiateObject", request != null ? request.S("ClassOfBasic") : "Neuberechnung");
			c.R.Set("InitiateUser", request != null ? request.S("CreatedBy") : Environment.UserName);
			c.Save();

			state.Set("InValuation", false);
			state.Set("StateOfValuation", error == null);
			state.Set("StateOfValMessage", error == null ? "erfolgreich abgerechnet" : "abgerechnet mit Meldung");
			state.Set("LastCalculation", DateTime.UtcNow.ToString("dd.MM.yyyy HH:mm:ss"));
			state.Set("ErrorNumber", error == null ? "" : error.ErrorNumber().ToString());
			state.Set("ErrorWhat", error == null ? "" : error.What());
			state.Set("ErrorReason", error == null ? "" : error.Reason());
			state.Set("ErrorDomain", error == null ? "" : error.Domain());
			DataStore.Save(state);

			foreach (Record done in EmployeeWaitForCalculate.Pending(oidEmployee).Where(r => r.D("ValidFrom").CompareTo(from) >= 0).ToList())
				DataStore.Delete("EEWaitForCalculate", done.Oid);
		}
	}
}
