/*
 * Declares managed wrappers for COM classes of a time-survey component, so .NET code can create
 * and call them through the runtime's COM interop. cptTimeSurveyClass is the entry point:
 * NewSession and NewSurvey return int handles, and most other methods take an int survey or
 * production-sheet argument of that kind. The check and write-and-check methods return a
 * cptTimeSurveyErrs collection that callers enumerate with foreach. WriteAndCheck_Time and
 * WriteAndCheck_Operation take a cptTimeSurveyObj whose Details property holds a
 * cptTimeSurveyDets. That collection is set up by Initialize with an xnConnection from
 * ZenrorioComDatabase.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZenrorioComDatabase;

namespace ConceptComTimeSurvey
{
	/// <summary>
	/// ComImport with a Guid makes `new cptTimeSurveyClass()` activate the registered COM class
	/// with that CLSID. FCanCreate marks it as creatable in the type library, and ComConversionLoss
	/// records that some type-library information could not be carried into these signatures.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("85C921EB-862A-4AF7-ABC4-5FBD9F81648B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComConversionLoss]
	public class cptTimeSurveyClass : _cptTimeSurvey, cptTimeSurvey
	{
		/// <summary>
		/// SpecialName and the get_ prefix make this the getter of an indexed property, so each
		/// index yields a BSTR marshaled to a managed string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string get_TimeError([In] int lIndex);

		/// <summary>
		/// Both strings are passed as BSTRs, and the int result is the session handle NewSurvey
		/// expects as its first argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		public virtual extern int NewSession([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		public virtual extern int NewSurvey([In] int lSessionId, [In][MarshalAs(UnmanagedType.BStr)] string sCause);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode);

		/// <summary>
		/// sUser is in/out, so the COM side may replace the caller's string. Omitting bRefreshOnly
		/// passes false, the default for bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		public virtual extern int SetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, [In][Optional] bool bRefreshOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		public virtual extern bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

		/// <summary>
		/// The DateTimeConstant is a tick count that callers get when they omit the date; an
		/// omitted terminal name arrives as an empty BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		public virtual extern int WriteSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(0)] int lCheck, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In][MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");

		/// <summary>
		/// bUser is passed by reference, so its value after the call comes from the component, not
		/// from the caller's input.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		public virtual extern int AutomateSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(false)] bool bForce, [In][Out][Optional][DefaultParameterValue(false)] ref bool bUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		public virtual extern int DeautomateSurvey([In] int lSurveyId);

		/// <summary>
		/// lRilTempId is in/out; read it after the call for the value the component wrote back.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		public virtual extern bool FinalizeSurvey([In] int lSurveyId, [In][Out] ref int lRilTempId, [In] bool bIstantBalance = false);

		/// <summary>
		/// Omitted optional flags take the DefaultParameterValue shown for each; for example,
		/// calling with only the first three arguments sends false, false, true, true, true, true,
		/// false and an empty string. bTerminaForzatamente is written back by the component.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional] int lNestingID, [In][Optional][DefaultParameterValue(false)] bool bUseBalanceServer, [In][Optional][DefaultParameterValue(true)] bool bUpdateLavorazioni, [In][Optional][DefaultParameterValue(true)] bool bUpdateComponent, [In][Optional][DefaultParameterValue(true)] bool bUpdatePrezzi, [In][Optional][DefaultParameterValue(true)] bool bUpdateCosti, [In][Optional][DefaultParameterValue(false)] bool bIgnoraLavEsterne, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In][Out][Optional][DefaultParameterValue(false)] ref bool bTerminaForzatamente);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern cptTimeSurveyErrs CheckSeq_Presence([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateEnd);

		/// <summary>
		/// The survey object goes by reference, so the caller's variable may point to a different
		/// COM object afterwards. Leaving out iRollBack selects eRollBackOnError.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern cptTimeSurveyErrs WriteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		public virtual extern int WriteAndCheck_Operation([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		/// <summary>
		/// objRecords is typed object but marshaled as IDispatch, so only a COM-visible automation
		/// object fits here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In][Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		/// <summary>
		/// Unlike the other rollback arguments, iRollBack here is optional through attributes; lID
		/// and lSeconds default to 0 when omitted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern cptTimeSurveyErrs WriteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In][Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In][Optional] int lID, [In][Optional] int lSeconds, [In][Optional][MarshalAs(UnmanagedType.BStr)] string sJustification, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		public virtual extern int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		public virtual extern void UpdateTimeSheet([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);

		/// <summary>
		/// The result is a string rather than a flag. lNestingID and bNestingExist are in/out, so
		/// callers read them back after the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue(false)] bool bCheckQuantity, [In][Out][Optional] ref int lNestingID, [In][Out][Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		public virtual extern bool ExportCamSheets([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

		/// <summary>
		/// bAddSpaces defaults to true and is passed by reference, so the component can change the
		/// caller's value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTable, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Out][Optional][DefaultParameterValue(true)] ref bool bAddSpaces);
	}

		/// <summary>
		/// No FCanCreate flag is declared, unlike the creatable classes here.
		/// </summary>
		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("46FF6916-7CC5-4E80-AF24-CEBEAC812BF4")]
		public class cptTimeSurveyDetClass : _cptTimeSurveyDet, cptTimeSurveyDet
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809355)]
			public virtual extern void ResetSurveyID();

		}

		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("1D6F8462-928B-4EB5-A585-3B390B572D3F")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		public class cptTimeSurveyDetsClass : _cptTimeSurveyDets, cptTimeSurveyDets
		{
			/// <summary>
			/// The connection goes by reference as an interface pointer; lSurveyId is optional and
			/// becomes 0 when omitted.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809349)]
			public virtual extern bool Initialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][Optional] int lSurveyId);

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809350)]
			public virtual extern void RestoreOriginalQuantities([In] bool bRestoreChildren = true);

		}

		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("DC869617-FA58-4E71-AF11-8451C792A287")]
		public class cptTimeSurveyErrsClass : _cptTimeSurveyErrs, cptTimeSurveyErrs, IEnumerable
		{
			/// <summary>
			/// DispId -4 is the standard COM new-enum member. The custom marshaler wraps the
			/// returned IEnumVARIANT as an IEnumerator, which lets foreach walk the error
			/// collection.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(-4)]
			[TypeLibFunc(TypeLibFuncFlags.FHidden)]
			[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
			public virtual extern IEnumerator GetEnumerator();

		}

		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("B2A0F08D-533F-46D9-9DA1-F581F1DD31D2")]
		[TypeLibType(TypeLibTypeFlags.FCanCreate)]
		public class cptTimeSurveyObjClass : _cptTimeSurveyObj, cptTimeSurveyObj
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			[DispId(1745027074)]
			[return: MarshalAs(UnmanagedType.BStr)]
			public virtual extern string get_RuleKey([In] int lIndex);

			/// <summary>
			/// The getter and setter share one DispId because they are the two halves of the same
			/// Details property.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			[DispId(1745027072)]
			[return: MarshalAs(UnmanagedType.Interface)]
			public virtual extern cptTimeSurveyDets get_Details();

			/// <summary>
			/// The setter takes its argument by reference, so assigning the property may alter the
			/// caller's variable.
			/// </summary>
			[MethodImpl(MethodImplOptions.InternalCall)]
			[SpecialName]
			[DispId(1745027072)]
			public virtual extern void set_Details([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets objDetails);

			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809359)]
			public virtual extern void ResetSurveyID();

		}

		/// <summary>
		/// ComSourceInterfaces names the event source interface in the double-null-terminated form
		/// the attribute requires. Implementing __cptTimeSurveyQty_Event lets .NET code subscribe
		/// to the component's events with +=.
		/// </summary>
		[ComImport]
		[ClassInterface(ClassInterfaceType.None)]
		[Guid("4E0C48A0-2ECF-4631-98AE-1ADF070E50A1")]
		[ComSourceInterfaces("ConceptComTimeSurvey.__cptTimeSurveyQty\0\0")]
		public class cptTimeSurveyQtyClass : _cptTimeSurveyQty, cptTimeSurveyQty, __cptTimeSurveyQty_Event
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610809354)]
			public virtual extern void RestoreOriginal();
		}
}
