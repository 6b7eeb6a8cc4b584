/*
 * Builds a yyyymmdd text by padding month and day to two digits through prcconvnumeroastring2d and
 * putting the trimmed year in front.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	/// <summary>
	/// Writes a date as digits only, year, month and day (yyyymmdd), as the envelope file names
	/// carry it: 2024-03-07 gives "20240307".
	/// </summary>
	public class prcconvertirfechadateastringnum : GXProcedure
	{
		private DateTime AV8Fecha;
		private string AV9FechaString;
		private string GXt_char1;
		private string GXt_char2;

		public prcconvertirfechadateastringnum( IGxContext context )
		{
			this.context = context;
		}

		public void execute( DateTime aP0_Fecha ,
							 out string aP1_FechaString )
		{
			this.AV8Fecha = aP0_Fecha;
			this.AV9FechaString = "" ;
			initialize();
			executePrivate();
			aP1_FechaString=this.AV9FechaString;
		}

		private void executePrivate( )
		{
			GXt_char1 = "";
			// Month and day each go through prcconvnumeroastring2d, which pads a single digit with
			// a leading zero. For example, December and the 5th give "12" and "05".
			new prcconvnumeroastring2d(context ).execute( (short)(DateTimeUtil.Month( AV8Fecha)), out  GXt_char1) ;
			GXt_char2 = "";
			new prcconvnumeroastring2d(context ).execute( (short)(DateTimeUtil.Day( AV8Fecha)), out  GXt_char2) ;
			// The year is formatted in four places and trimmed but not padded, so a year below
			// 1000 gives fewer than four digits.
			AV9FechaString = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8Fecha)), 4, 0)) + GXt_char1 + GXt_char2;
			cleanup();
		}

		public void cleanup( )
		{
			CloseOpenCursors();
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

	}

}
