using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ZenrorioComDatabase;

namespace ConceptComTimeSurvey
{
	// Each _cpt* interface declares what its class declares, in the same order and with the same
	// DispIds. Their IIDs are not in the source: the GUIDs below are new and must be replaced by the
	// component's own IIDs before use with it. Each coclass interface carries its _cpt* GUID.
	[ComImport]
	[Guid("5B787F99-7AA0-49FD-8E08-6A837B57014E")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurvey
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TimeError([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		int NewSession([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809351)]
		int NewSurvey([In] int lSessionId, [In][MarshalAs(UnmanagedType.BStr)] string sCause);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809352)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809353)]
		int SetParam([In] int lSurveyId, [In][MarshalAs(UnmanagedType.BStr)] string sCode, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string sUser, [In][Optional] bool bRefreshOnly);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		bool CheckSurvey([In] int lSurveyId, [In] int lCheck = 0);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		int WriteSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(0)] int lCheck, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In][MarshalAs(UnmanagedType.BStr)] string sForcedTerminalName = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809357)]
		int AutomateSurvey([In] int lSurveyId, [In][Optional][DefaultParameterValue(false)] bool bForce, [In][Out][Optional][DefaultParameterValue(false)] ref bool bUser);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809358)]
		int DeautomateSurvey([In] int lSurveyId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		bool FinalizeSurvey([In] int lSurveyId, [In][Out] ref int lRilTempId, [In] bool bIstantBalance = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809360)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional] int lNestingID, [In][Optional][DefaultParameterValue(false)] bool bUseBalanceServer, [In][Optional][DefaultParameterValue(true)] bool bUpdateLavorazioni, [In][Optional][DefaultParameterValue(true)] bool bUpdateComponent, [In][Optional][DefaultParameterValue(true)] bool bUpdatePrezzi, [In][Optional][DefaultParameterValue(true)] bool bUpdateCosti, [In][Optional][DefaultParameterValue(false)] bool bIgnoraLavEsterne, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In][Out][Optional][DefaultParameterValue(false)] ref bool bTerminaForzatamente);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809361)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs CheckSeq_Presence([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue("")][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809362)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809364)]
		int WriteAndCheck_Operation([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809365)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs DeleteAndCheck_Time([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In] int lSurveyId, [In][Optional] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809368)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyErrs WriteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [In][Optional][DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [In][Optional] int lID, [In][Optional] int lSeconds, [In][Optional][MarshalAs(UnmanagedType.BStr)] string sJustification, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809369)]
		int DeleteAndCheck_Presence([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object objRecords, [In][MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809370)]
		void UpdateTimeSheet([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sEmployee, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtStart, [In][Optional][DateTimeConstant(599264352000000000L)] DateTime dtEnd, [In] bool bRebuildAll = false);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809371)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Optional][DefaultParameterValue(false)] bool bCheckQuantity, [In][Out][Optional] ref int lNestingID, [In][Out][Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809372)]
		bool ExportCamSheets([In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][MarshalAs(UnmanagedType.BStr)] string sSheetCode = "");

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809386)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetTable([In][MarshalAs(UnmanagedType.BStr)] string sTable, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In][Out][Optional][DefaultParameterValue(true)] ref bool bAddSpaces);
	}

	[ComImport]
	[Guid("5B787F99-7AA0-49FD-8E08-6A837B57014E")]
	[CoClass(typeof(cptTimeSurveyClass))]
	public interface cptTimeSurvey : _cptTimeSurvey
	{
	}

	[ComImport]
	[Guid("B4001CF2-C34E-4184-B0C0-A5FCA3730F5A")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyDet
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809355)]
		void ResetSurveyID();
	}

	[ComImport]
	[Guid("B4001CF2-C34E-4184-B0C0-A5FCA3730F5A")]
	[CoClass(typeof(cptTimeSurveyDetClass))]
	public interface cptTimeSurveyDet : _cptTimeSurveyDet
	{
	}

	[ComImport]
	[Guid("E3BD6C00-9C59-4A06-80BA-B17685B98B90")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyDets
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809349)]
		bool Initialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref xnConnection objConnection, [In][MarshalAs(UnmanagedType.BStr)] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In][Optional] int lSurveyId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809350)]
		void RestoreOriginalQuantities([In] bool bRestoreChildren = true);
	}

	[ComImport]
	[Guid("E3BD6C00-9C59-4A06-80BA-B17685B98B90")]
	[CoClass(typeof(cptTimeSurveyDetsClass))]
	public interface cptTimeSurveyDets : _cptTimeSurveyDets
	{
	}

	[ComImport]
	[Guid("48D58B1D-3FA6-42C5-81E3-E5EF64B6C178")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyErrs : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();
	}

	[ComImport]
	[Guid("48D58B1D-3FA6-42C5-81E3-E5EF64B6C178")]
	[CoClass(typeof(cptTimeSurveyErrsClass))]
	public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
	{
	}

	[ComImport]
	[Guid("0E09DDEF-9F67-48DF-9D5B-9AD9C372F5D5")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyObj
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027074)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_RuleKey([In] int lIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		[return: MarshalAs(UnmanagedType.Interface)]
		cptTimeSurveyDets get_Details();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(1745027072)]
		void set_Details([In][Out][MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets objDetails);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809359)]
		void ResetSurveyID();
	}

	[ComImport]
	[Guid("0E09DDEF-9F67-48DF-9D5B-9AD9C372F5D5")]
	[CoClass(typeof(cptTimeSurveyObjClass))]
	public interface cptTimeSurveyObj : _cptTimeSurveyObj
	{
	}

	[ComImport]
	[Guid("F93ACECB-FBED-433D-B8C6-B8F03F5E58EC")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _cptTimeSurveyQty
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610809354)]
		void RestoreOriginal();
	}

	[ComImport]
	[Guid("F93ACECB-FBED-433D-B8C6-B8F03F5E58EC")]
	[CoClass(typeof(cptTimeSurveyQtyClass))]
	public interface cptTimeSurveyQty : _cptTimeSurveyQty, __cptTimeSurveyQty_Event
	{
	}

	/// <summary>
	/// Events of __cptTimeSurveyQty: nothing in the library names one, so none is declared.
	/// </summary>
	[ComVisible(false)]
	public interface __cptTimeSurveyQty_Event
	{
	}

	/// <summary>
	/// The values below are placeholders: check them against the component's type library.
	/// </summary>
	public enum xn_eTimeSurveyProductionSheets
	{
	}

	public enum xn_eWriteAndCheckRollBacks
	{
		eRollBackOnError = 0
	}

	public enum xn_eTimeSurveyModes
	{
		eSurveyModeProduction = 0
	}
}
