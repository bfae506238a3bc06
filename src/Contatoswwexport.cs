/*
 * Exports the contacts list to a spreadsheet file. It reads the grid state (filter values and
 * ordering) and the column choices from the web session, queries the matching contact rows, and
 * writes filter lines, bold column titles and one row per contact. executePrivate runs the steps
 * in a fixed order, and they share instance fields such as the document, the current row and the
 * filter strings. After a spreadsheet error a step sets returnInSub, which stops the run and goes
 * to cleanup. The caller gets back the file name, or an empty name and the spreadsheet's error
 * description.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Office;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object: each run fills its instance fields in initialize and then walks through
	/// the subroutines S111 to S201, so one instance should not run two exports at the same time.
	/// </summary>
	public class contatoswwexport : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, so IsMain is true
		/// and cleanup will close the connections this instance opened.
		/// </summary>
		public contatoswwexport( )
		{
			context = new GxContext( );
			// Data stores must be loaded before "Default" can be fetched on the next line.
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			// The theme is set only for a standalone run; the constructor that takes a context
			// keeps the caller's settings.
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context. IsMain stays false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public contatoswwexport( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Has no body; the resources are released in cleanup, which executePrivate calls on every
		/// exit path.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry. Outputs are reset before the run, so a failed run returns an empty
		/// file name unless the run sets one. On a spreadsheet error S121 clears the name and sets
		/// the message, so callers should test aP1_ErrorMessage for emptiness.
		/// </summary>
		public void execute( out string aP0_Filename ,
							 out string aP1_ErrorMessage )
		{
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			// initialize must run before executePrivate: it creates the spreadsheet object, the
			// session handle, the selectors and the cursor provider that every step uses.
			initialize();
			executePrivate();
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Same run as execute, but the error message comes back as the return value. An empty
		/// string means no spreadsheet error was recorded.
		/// </summary>
		public string executeUdp( out string aP0_Filename )
		{
			this.AV12Filename = "" ;
			this.AV13ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
			// Callers can test this result for emptiness: an empty value means the file was
			// opened, saved and closed without an error code.
			return AV13ErrorMessage ;
		}

		/// <summary>
		/// Asynchronous entry: a fresh instance with its own default context is prepared and queued
		/// on the thread pool, so this method returns before the export runs.
		/// </summary>
		public void executeSubmit( out string aP0_Filename ,
								   out string aP1_ErrorMessage )
		{
			contatoswwexport objcontatoswwexport;
			objcontatoswwexport = new contatoswwexport();
			objcontatoswwexport.AV12Filename = "" ;
			objcontatoswwexport.AV13ErrorMessage = "" ;
			// Copies the submitting context's configuration into the new instance's context so
			// that the background run sees the same settings.
			objcontatoswwexport.context.SetSubmitInitialConfig(context);
			objcontatoswwexport.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture; the new instance is passed as the state object for executePrivateCatch.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcontatoswwexport);
			aP0_Filename=this.AV12Filename;
			aP1_ErrorMessage=this.AV13ErrorMessage;
		}

		/// <summary>
		/// Worker-thread body: runs the queued instance and logs any exception to the event log
		/// under "WebDes" before rethrowing it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((contatoswwexport)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("WebDes", e);
				throw e;
			}
		}

		/// <summary>
		/// Main pipeline. The steps share fields, so their order matters: the document must be open
		/// before anything is written, the grid state must be loaded before the filters are printed
		/// or queried, and the column titles must be printed before the data, because S141 (or
		/// S151) fills AV24ColumnsSelector, which S161 reads.
		/// </summary>
		void executePrivate( )
		{
			// Reads the web session record; its user code is later passed as the first cursor
			// parameter in S161.
			new GeneXus.Programs.getsessaoweb(context ).execute( out  AV85sdtSessao) ;
			AV84contatosCodusu = AV85sdtSessao.gxTpr_Usuariocod;
			// Loads the work-with context into AV9WWPContext.
			new GeneXus.Programs.wwpbaseobjects.loadwwpcontext(context ).execute( out  AV9WWPContext) ;
			/* Execute user subroutine: 'INITIALIZEDOCUMENT' */
			S111 ();
			// returnInSub is set only by S121 after an error code from the spreadsheet; every step
			// checks it and ends the run through cleanup.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// Row and column are 1-based. Filters start at row 1, column 1, and every later writer
			// advances AV14CellRow from here.
			AV14CellRow = 1;
			AV15FirstColumn = 1;
			/* Execute user subroutine: 'LOADGRIDSTATE' */
			S201 ();
			// LOADGRIDSTATE has just filled the filter and ordering fields; an error flagged in an
			// earlier step still ends the run here.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PRINTFILTERS' */
			S131 ();
			// After PRINTFILTERS the current row sits two rows below the last filter line, where
			// the titles go.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PRINTCOLUMNTITLES' */
			S141 ();
			// Titles are on AV14CellRow now; PRINTDATA increments the row before writing each
			// record, so the data starts on the next row.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PRINTDATA' */
			S161 ();
			// A stop inside PRINTDATA has already closed cursor 0 before getting here.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'CLOSEDOCUMENT' */
			S191 ();
			// If the save failed, S121 has already closed the document, and cleanup follows.
			if ( returnInSub )
			{
				this.cleanup();
				if (true) return;
			}
			// Normal end: cleanup closes the cursors and, for a standalone run, the connections.
			this.cleanup();
		}

		/// <summary>
		/// Saves the workbook, checks the error code right after the save, and closes the document
		/// only when no error was reported. S121 closes the document itself on error, so Close runs
		/// once on either path.
		/// </summary>
		protected void S191( )
		{
			/* 'CLOSEDOCUMENT' Routine */
			AV11ExcelDocument.Save();
			/* Execute user subroutine: 'CHECK ERRORS' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV11ExcelDocument.Close();
		}

		/// <summary>
		/// Opens a new workbook under a semi-random name and clears it. If Open reports an error
		/// code, S121 empties the file name, records the description and closes the document, and
		/// Clear is skipped.
		/// </summary>
		protected void S111( )
		{
			/* 'INITIALIZEDOCUMENT' Routine */
			new GeneXus.Programs.getsessaoweb(context ).execute( out  AV85sdtSessao) ;
			AV84contatosCodusu = AV85sdtSessao.gxTpr_Usuariocod;
			new GeneXus.Programs.getsessaoweb(context ).execute( out  AV85sdtSessao) ;
			// Random is scaled by 10000 and truncated, giving a number in the range 0 to 9999; for
			// example 0.4321 becomes 4321.
			AV16Random = (int)(NumberUtil.Random( )*10000);
			// Str formats the number to width 8 with no decimals and Trim removes the padding, so
			// 4321 gives "ContatosWWExport-4321.xlsx". Two runs can draw the same number and
			// therefore the same name.
			AV12Filename = "ContatosWWExport-" + StringUtil.Trim( StringUtil.Str( AV16Random, 8, 0)) + ".xlsx";
			// The error code must be checked right after Open, before any cell is touched.
			AV11ExcelDocument.Open(AV12Filename);
			/* Execute user subroutine: 'CHECK ERRORS' */
			S121 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Runs only when Open succeeded; it clears the cell contents of the opened workbook.
			AV11ExcelDocument.Clear();
		}

		/// <summary>
		/// Shared error gate for the spreadsheet calls. A nonzero ErrCode empties AV12Filename,
		/// copies ErrDescription into the returned message, closes the document and sets
		/// returnInSub so that every caller up the chain returns.
		/// </summary>
		protected void S121( )
		{
			/* 'CHECK ERRORS' Routine */
			if ( AV11ExcelDocument.ErrCode != 0 )
			{
				// Clearing the name tells the caller that no usable file was produced.
				AV12Filename = "";
				AV13ErrorMessage = AV11ExcelDocument.ErrDescription;
				AV11ExcelDocument.Close();
				// Callers reset the flag to true on their own return path; no code shown here
				// clears it.
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Writes one line per active filter: a label in the first column and the value in the next
		/// column. For each grid column, the exact-selection value (_Sel) wins over the free-text
		/// value, so at most one line is written per column. Empty or blank values are skipped
		/// because they are compared after RTrim.
		/// </summary>
		protected void S131( )
		{
			/* 'PRINTFILTERS' Routine */
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19FilterFullText), "") != 0 )
			{
				// The row passes through a short, because the filter writer takes its row by
				// reference as a short. The row must therefore stay within short's range.
				GXt_int2 = (short)(AV14CellRow);
				// The writer gets the current row by reference; whatever row it hands back becomes
				// the current row, and the value is then placed on that row.
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Filter") ;
				AV14CellRow = GXt_int2;
				// The value goes one column to the right of the label column.
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV19FilterFullText;
			}
			// When both TFCONTATOSCOD_SEL and TFCONTATOSCOD are set, only the _Sel value is
			// printed; the other columns below follow the same rule.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV35TFContatosCod_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Cod") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV35TFContatosCod_Sel;
			}
			else
			{
				// Reached only when no _Sel value exists; blank text such as "   " trims to empty
				// and prints nothing.
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV34TFContatosCod), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Cod") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV34TFContatosCod;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV37TFContatosLoja_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Loja") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV37TFContatosLoja_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV36TFContatosLoja), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Loja") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV36TFContatosLoja;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV39TFContatosNome_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Nome") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV39TFContatosNome_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV38TFContatosNome), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Nome") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV38TFContatosNome;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV43TFContatosTelefone1_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Telefone") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV43TFContatosTelefone1_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV42TFContatosTelefone1), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Telefone") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV42TFContatosTelefone1;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV45TFContatosTelefone2_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Celular") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV45TFContatosTelefone2_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV44TFContatosTelefone2), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Celular") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV44TFContatosTelefone2;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV59TFContatosEmail_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "E-mail") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV59TFContatosEmail_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV58TFContatosEmail), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "E-mail") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV58TFContatosEmail;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV63TFContatosCEP_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "CEP") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV63TFContatosCEP_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV62TFContatosCEP), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "CEP") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV62TFContatosCEP;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV65TFContatosCidade_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Cidade") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV65TFContatosCidade_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV64TFContatosCidade), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Cidade") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV64TFContatosCidade;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV67TFContatosUf_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Uf") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV67TFContatosUf_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV66TFContatosUf), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Uf") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV66TFContatosUf;
				}
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV69TFContatosTipo_Sel), "") != 0 )
			{
				GXt_int2 = (short)(AV14CellRow);
				new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Tipo") ;
				AV14CellRow = GXt_int2;
				AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV69TFContatosTipo_Sel;
			}
			else
			{
				if ( StringUtil.StrCmp(StringUtil.RTrim( AV68TFContatosTipo), "") != 0 )
				{
					GXt_int2 = (short)(AV14CellRow);
					new GeneXus.Programs.wwpbaseobjects.wwp_exportwritefilter(context ).execute(  ref AV11ExcelDocument,  true,  ref GXt_int2,  (short)(AV15FirstColumn),  "Tipo") ;
					AV14CellRow = GXt_int2;
					AV11ExcelDocument.get_Cells(AV14CellRow, AV15FirstColumn+1, 1, 1).Text = AV68TFContatosTipo;
				}
			}
			// Leaves a blank row between the filter block and the column titles. With no filters
			// at all, the titles land on row 3.
			AV14CellRow = AV14CellRow+2;
		}

		/// <summary>
		/// Writes a bold title for each visible column, left to right from AV15FirstColumn, and
		/// counts them in AV31VisibleColumnCount. A title uses the display name, or the column name
		/// when the display name is empty, passed through context.GetMessage.
		/// </summary>
		protected void S141( )
		{
			/* 'PRINTCOLUMNTITLES' Routine */
			AV31VisibleColumnCount = 0;
			// A selector already stored in the session is used as is; otherwise S151 builds the
			// default and applies any saved user preference.
			if ( StringUtil.StrCmp(AV20Session.Get("ContatosWWColumnsSelector"), "") != 0 )
			{
				AV26ColumnsSelectorXML = AV20Session.Get("ContatosWWColumnsSelector");
				// The XML is parsed into the selector object; the same root and namespace strings
				// are used for the other session XML in this class.
				AV24ColumnsSelector.FromXml(AV26ColumnsSelectorXML, null, "WWPColumnsSelector", "FenralixAppU8");
			}
			else
			{
				/* Execute user subroutine: 'FILLCOLUMNSSELECTOR' */
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			/* Start For Each Line */
			AV89GXV1 = 1;
			// The collection is 1-based, so the loop runs from 1 to Count inclusive.
			while ( AV89GXV1 <= AV24ColumnsSelector.gxTpr_Columns.Count )
			{
				AV86ColumnsSelector_Column = AV24ColumnsSelector.gxTpr_Columns.Item(AV89GXV1);
				if ( AV86ColumnsSelector_Column.gxTpr_Isvisible )
				{
					// The column offset equals the number of visible columns written so far, so
					// hidden columns leave no gaps. For example, if the second of three columns is
					// hidden, the titles land in columns 1 and 2.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = context.GetMessage( ((StringUtil.StrCmp(AV86ColumnsSelector_Column.gxTpr_Displayname, "")==0) ? AV86ColumnsSelector_Column.gxTpr_Columnname : AV86ColumnsSelector_Column.gxTpr_Displayname), "");
					// Bold is set with 1 and Color with code 11 on the same cell as the title.
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Bold = 1;
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Color = 11;
					// Only visible columns advance the offset; S161 counts the same way for each
					// data row so values sit under their titles.
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				AV89GXV1 = AV89GXV1+1;
			}
			/* End For Each Line */
		}

		/// <summary>
		/// Builds the default selector with ten columns, all visible, in the fixed order that S161
		/// uses by position (Item(1) is Cod, up to Item(10) is Tipo). A saved user state, if
		/// present, is then merged in.
		/// </summary>
		protected void S151( )
		{
			/* 'FILLCOLUMNSSELECTOR' Routine */
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			// Each call appends one named column as visible; the order of these calls sets the
			// positions that PRINTDATA reads.
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Cod",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Loja",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Nome",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Telefone",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Celular",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "E-mail",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "CEP",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Cidade",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Uf",  true) ;
			new GeneXus.Programs.wwpbaseobjects.wwp_columnsselector_add(context ).execute( ref  AV24ColumnsSelector,  "Tipo",  true) ;
			// Reads the user's stored selector XML for this grid; an empty result means no stored
			// preference.
			new GeneXus.Programs.wwpbaseobjects.loadcolumnsselectorstate(context ).execute(  "ContatosWWColumnsSelector", out  AV27UserCustomValue) ;
			// Blank values are treated as absent, so the default selector built above is kept.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV27UserCustomValue), "") != 0 )
			{
				AV25ColumnsSelectorAux.FromXml(AV27UserCustomValue, null, "WWPColumnsSelector", "FenralixAppU8");
				// The stored state is parsed into the auxiliary selector and then applied to
				// AV24ColumnsSelector, which is passed by reference and may be changed.
				new GeneXus.Programs.wwpbaseobjects.wwp_columnselector_updatecolumns(context ).execute( ref  AV25ColumnsSelectorAux, ref  AV24ColumnsSelector) ;
			}
		}

		/// <summary>
		/// Runs the contact query with the loaded filters and ordering, then writes one spreadsheet
		/// row per fetched record. The S172 and S182 hooks run around each row; both are empty, but
		/// a stop from either closes cursor 0 before returning.
		/// </summary>
		protected void S161( )
		{
			/* 'PRINTDATA' Routine */
			AV91Contatoswwds_1_filterfulltext = AV19FilterFullText;
			// The filter fields are copied into the query's own parameter fields; the dynParam
			// list and the execute list below both read these copies.
			AV92Contatoswwds_2_tfcontatoscod = AV34TFContatosCod;
			AV93Contatoswwds_3_tfcontatoscod_sel = AV35TFContatosCod_Sel;
			AV94Contatoswwds_4_tfcontatosloja = AV36TFContatosLoja;
			AV95Contatoswwds_5_tfcontatosloja_sel = AV37TFContatosLoja_Sel;
			AV96Contatoswwds_6_tfcontatosnome = AV38TFContatosNome;
			AV97Contatoswwds_7_tfcontatosnome_sel = AV39TFContatosNome_Sel;
			AV98Contatoswwds_8_tfcontatostelefone1 = AV42TFContatosTelefone1;
			AV99Contatoswwds_9_tfcontatostelefone1_sel = AV43TFContatosTelefone1_Sel;
			AV100Contatoswwds_10_tfcontatostelefone2 = AV44TFContatosTelefone2;
			AV101Contatoswwds_11_tfcontatostelefone2_sel = AV45TFContatosTelefone2_Sel;
			AV102Contatoswwds_12_tfcontatosemail = AV58TFContatosEmail;
			AV103Contatoswwds_13_tfcontatosemail_sel = AV59TFContatosEmail_Sel;
			AV104Contatoswwds_14_tfcontatoscep = AV62TFContatosCEP;
			AV105Contatoswwds_15_tfcontatoscep_sel = AV63TFContatosCEP_Sel;
			AV106Contatoswwds_16_tfcontatoscidade = AV64TFContatosCidade;
			AV107Contatoswwds_17_tfcontatoscidade_sel = AV65TFContatosCidade_Sel;
			AV108Contatoswwds_18_tfcontatosuf = AV66TFContatosUf;
			AV109Contatoswwds_19_tfcontatosuf_sel = AV67TFContatosUf_Sel;
			AV110Contatoswwds_20_tfcontatostipo = AV68TFContatosTipo;
			AV111Contatoswwds_21_tfcontatostipo_sel = AV69TFContatosTipo_Sel;
			// Registers the values used to build cursor 0's dynamic condition and ordering: filter
			// values, record fields, AV17OrderedBy, AV18OrderedDsc and the user codes. The type
			// array must list one type per value in the same order: 31 strings, then a short, a
			// boolean and two strings.
			pr_default.dynParam(0, new Object[]{ new Object[]{
												 AV91Contatoswwds_1_filterfulltext ,
												 AV93Contatoswwds_3_tfcontatoscod_sel ,
												 AV92Contatoswwds_2_tfcontatoscod ,
												 AV95Contatoswwds_5_tfcontatosloja_sel ,
												 AV94Contatoswwds_4_tfcontatosloja ,
												 AV97Contatoswwds_7_tfcontatosnome_sel ,
												 AV96Contatoswwds_6_tfcontatosnome ,
												 AV99Contatoswwds_9_tfcontatostelefone1_sel ,
												 AV98Contatoswwds_8_tfcontatostelefone1 ,
												 AV101Contatoswwds_11_tfcontatostelefone2_sel ,
												 AV100Contatoswwds_10_tfcontatostelefone2 ,
												 AV103Contatoswwds_13_tfcontatosemail_sel ,
												 AV102Contatoswwds_12_tfcontatosemail ,
												 AV105Contatoswwds_15_tfcontatoscep_sel ,
												 AV104Contatoswwds_14_tfcontatoscep ,
												 AV107Contatoswwds_17_tfcontatoscidade_sel ,
												 AV106Contatoswwds_16_tfcontatoscidade ,
												 AV109Contatoswwds_19_tfcontatosuf_sel ,
												 AV108Contatoswwds_18_tfcontatosuf ,
												 AV111Contatoswwds_21_tfcontatostipo_sel ,
												 AV110Contatoswwds_20_tfcontatostipo ,
												 A4ContatosCod ,
												 A63ContatosLoja ,
												 A59ContatosNome ,
												 A64ContatosTelefone1 ,
												 A82ContatosTelefone2 ,
												 A81ContatosEmail ,
												 A69ContatosCEP ,
												 A70ContatosCidade ,
												 A71ContatosUf ,
												 A75ContatosTipo ,
												 AV17OrderedBy ,
												 AV18OrderedDsc ,
												 A32ContatosCodUsu ,
												 AV84contatosCodusu } ,
												 new int[]{
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING, TypeConstants.STRING,
												 TypeConstants.STRING, TypeConstants.SHORT, TypeConstants.BOOLEAN, TypeConstants.STRING, TypeConstants.STRING
												 }
			});
			// A LIKE-style prefix pattern is built from the right-trimmed full-text filter by
			// appending "%"; for example "ana  " becomes "ana%". The same pattern is passed ten
			// times to the cursor.
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			lV91Contatoswwds_1_filterfulltext = StringUtil.Concat( StringUtil.RTrim( AV91Contatoswwds_1_filterfulltext), "%", "");
			// PadR fills the trimmed value with "%" up to the given length, so "AB" padded to 10
			// becomes "AB%%%%%%%%". Each length below differs by column: 5, 60, 30, 30, 9, 50, 2
			// and 2.
			lV92Contatoswwds_2_tfcontatoscod = StringUtil.PadR( StringUtil.RTrim( AV92Contatoswwds_2_tfcontatoscod), 10, "%");
			lV94Contatoswwds_4_tfcontatosloja = StringUtil.PadR( StringUtil.RTrim( AV94Contatoswwds_4_tfcontatosloja), 5, "%");
			lV96Contatoswwds_6_tfcontatosnome = StringUtil.PadR( StringUtil.RTrim( AV96Contatoswwds_6_tfcontatosnome), 60, "%");
			lV98Contatoswwds_8_tfcontatostelefone1 = StringUtil.PadR( StringUtil.RTrim( AV98Contatoswwds_8_tfcontatostelefone1), 30, "%");
			lV100Contatoswwds_10_tfcontatostelefone2 = StringUtil.PadR( StringUtil.RTrim( AV100Contatoswwds_10_tfcontatostelefone2), 30, "%");
			// E-mail is not padded to a fixed length; a single "%" is appended, like the full-text
			// pattern.
			lV102Contatoswwds_12_tfcontatosemail = StringUtil.Concat( StringUtil.RTrim( AV102Contatoswwds_12_tfcontatosemail), "%", "");
			lV104Contatoswwds_14_tfcontatoscep = StringUtil.PadR( StringUtil.RTrim( AV104Contatoswwds_14_tfcontatoscep), 9, "%");
			lV106Contatoswwds_16_tfcontatoscidade = StringUtil.PadR( StringUtil.RTrim( AV106Contatoswwds_16_tfcontatoscidade), 50, "%");
			lV108Contatoswwds_18_tfcontatosuf = StringUtil.PadR( StringUtil.RTrim( AV108Contatoswwds_18_tfcontatosuf), 2, "%");
			lV110Contatoswwds_20_tfcontatostipo = StringUtil.PadR( StringUtil.RTrim( AV110Contatoswwds_20_tfcontatostipo), 2, "%");
			/* Using cursor P005H2 */
			pr_default.execute(0, new Object[] {AV84contatosCodusu, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV91Contatoswwds_1_filterfulltext, lV92Contatoswwds_2_tfcontatoscod, AV93Contatoswwds_3_tfcontatoscod_sel, lV94Contatoswwds_4_tfcontatosloja, AV95Contatoswwds_5_tfcontatosloja_sel, lV96Contatoswwds_6_tfcontatosnome, AV97Contatoswwds_7_tfcontatosnome_sel, lV98Contatoswwds_8_tfcontatostelefone1, AV99Contatoswwds_9_tfcontatostelefone1_sel, lV100Contatoswwds_10_tfcontatostelefone2, AV101Contatoswwds_11_tfcontatostelefone2_sel, lV102Contatoswwds_12_tfcontatosemail, AV103Contatoswwds_13_tfcontatosemail_sel, lV104Contatoswwds_14_tfcontatoscep, AV105Contatoswwds_15_tfcontatoscep_sel, lV106Contatoswwds_16_tfcontatoscidade, AV107Contatoswwds_17_tfcontatoscidade_sel, lV108Contatoswwds_18_tfcontatosuf, AV109Contatoswwds_19_tfcontatosuf_sel, lV110Contatoswwds_20_tfcontatostipo, AV111Contatoswwds_21_tfcontatostipo_sel});
			// The cursor is read until getStatus reports 101. Each pass reads the current record
			// from element 0 of the buffer arrays, then readNext moves on.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The P005H2 arrays are the one-element buffers registered with cursor 0 in
				// initialize; every fetch overwrites element 0.
				A32ContatosCodUsu = P005H2_A32ContatosCodUsu[0];
				A75ContatosTipo = P005H2_A75ContatosTipo[0];
				A71ContatosUf = P005H2_A71ContatosUf[0];
				A70ContatosCidade = P005H2_A70ContatosCidade[0];
				A69ContatosCEP = P005H2_A69ContatosCEP[0];
				A81ContatosEmail = P005H2_A81ContatosEmail[0];
				A82ContatosTelefone2 = P005H2_A82ContatosTelefone2[0];
				A64ContatosTelefone1 = P005H2_A64ContatosTelefone1[0];
				A59ContatosNome = P005H2_A59ContatosNome[0];
				A63ContatosLoja = P005H2_A63ContatosLoja[0];
				A4ContatosCod = P005H2_A4ContatosCod[0];
				// The row moves down before writing, so the first record goes on the row just
				// below the titles.
				AV14CellRow = AV14CellRow+1;
				/* Execute user subroutine: 'DO DATA LINE' */
				S172 ();
				// A stop from the hook must close cursor 0 here, because the normal close after
				// the loop is skipped.
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// The column offset restarts for each record, so every row begins at
				// AV15FirstColumn.
				AV31VisibleColumnCount = 0;
				// The data columns are picked by fixed positions 1 to 10. This matches the titles
				// only while the selector keeps the order that S151 adds.
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(1).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A4ContatosCod;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(2).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A63ContatosLoja;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(3).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A59ContatosNome;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(4).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A64ContatosTelefone1;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(5).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A82ContatosTelefone2;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(6).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A81ContatosEmail;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(7).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A69ContatosCEP;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(8).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A70ContatosCidade;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(9).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A71ContatosUf;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				if ( AV24ColumnsSelector.gxTpr_Columns.Item(10).gxTpr_Isvisible )
				{
					AV11ExcelDocument.get_Cells(AV14CellRow, (int)(AV15FirstColumn+AV31VisibleColumnCount), 1, 1).Text = A75ContatosTipo;
					AV31VisibleColumnCount = AV31VisibleColumnCount+1;
				}
				/* Execute user subroutine: 'DO DATA LINE ABOVE PAGE BREAK' */
				S182 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					returnInSub = true;
					if (true) return;
				}
				// Advances cursor 0; the loop test then checks the status of the new fetch.
				pr_default.readNext(0);
			}
			// Closes cursor 0 once the rows are exhausted, including when no rows matched.
			pr_default.close(0);
		}

		/// <summary>
		/// Loads the saved grid state and copies its ordering and named filter values into the
		/// filter fields. Unknown filter names are ignored, and if a name appears twice the later
		/// value wins.
		/// </summary>
		protected void S201( )
		{
			/* 'LOADGRIDSTATE' Routine */
			if ( StringUtil.StrCmp(AV20Session.Get("ContatosWWGridState"), "") == 0 )
			{
				// Without a session copy, the grid state is fetched through loadgridstate for the
				// same key and parsed from its returned XML.
				AV22GridState.FromXml(new GeneXus.Programs.wwpbaseobjects.loadgridstate(context).executeUdp( "ContatosWWGridState"), null, "WWPGridState", "FenralixAppU8");
			}
			else
			{
				// The session copy of the grid state is preferred when it is not empty.
				AV22GridState.FromXml(AV20Session.Get("ContatosWWGridState"), null, "WWPGridState", "FenralixAppU8");
			}
			// The ordering fields are passed to the cursor in S161 through dynParam.
			AV17OrderedBy = AV22GridState.gxTpr_Orderedby;
			AV18OrderedDsc = AV22GridState.gxTpr_Ordereddsc;
			/* Start For Each Line */
			AV112GXV2 = 1;
			// 1-based walk over the filter values; a filter absent from the state keeps the empty
			// string set in initialize.
			while ( AV112GXV2 <= AV22GridState.gxTpr_Filtervalues.Count )
			{
				AV23GridStateFilterValue = AV22GridState.gxTpr_Filtervalues.Item(AV112GXV2);
				// Names are matched exactly, including case, so a name spelled differently is
				// skipped silently.
				if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "FILTERFULLTEXT") == 0 )
				{
					AV19FilterFullText = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD") == 0 )
				{
					AV34TFContatosCod = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCOD_SEL") == 0 )
				{
					AV35TFContatosCod_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA") == 0 )
				{
					AV36TFContatosLoja = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSLOJA_SEL") == 0 )
				{
					AV37TFContatosLoja_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME") == 0 )
				{
					AV38TFContatosNome = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSNOME_SEL") == 0 )
				{
					AV39TFContatosNome_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1") == 0 )
				{
					AV42TFContatosTelefone1 = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE1_SEL") == 0 )
				{
					AV43TFContatosTelefone1_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2") == 0 )
				{
					AV44TFContatosTelefone2 = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTELEFONE2_SEL") == 0 )
				{
					AV45TFContatosTelefone2_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL") == 0 )
				{
					AV58TFContatosEmail = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSEMAIL_SEL") == 0 )
				{
					AV59TFContatosEmail_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP") == 0 )
				{
					AV62TFContatosCEP = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCEP_SEL") == 0 )
				{
					AV63TFContatosCEP_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE") == 0 )
				{
					AV64TFContatosCidade = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSCIDADE_SEL") == 0 )
				{
					AV65TFContatosCidade_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF") == 0 )
				{
					AV66TFContatosUf = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSUF_SEL") == 0 )
				{
					AV67TFContatosUf_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO") == 0 )
				{
					AV68TFContatosTipo = AV23GridStateFilterValue.gxTpr_Value;
				}
				else if ( StringUtil.StrCmp(AV23GridStateFilterValue.gxTpr_Name, "TFCONTATOSTIPO_SEL") == 0 )
				{
					AV69TFContatosTipo_Sel = AV23GridStateFilterValue.gxTpr_Value;
				}
				// The index moves on whether or not the name matched, so the loop always ends
				// after Count items.
				AV112GXV2 = AV112GXV2+1;
			}
			/* End For Each Line */
		}

		/// <summary>
		/// Hook run for each record before its cells are written; it is empty, so returnInSub stays
		/// as it was.
		/// </summary>
		protected void S172( )
		{
			/* 'DO DATA LINE' Routine */
		}

		/// <summary>
		/// Hook run for each record after its cells are written; it is empty.
		/// </summary>
		protected void S182( )
		{
			/* 'DO DATA LINE ABOVE PAGE BREAK' Routine */
		}

		/// <summary>
		/// Shared exit for every path of executePrivate: closes cursors, closes connections only
		/// for a standalone run, then calls exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			// CloseOpenCursors has an empty body; cursor 0 is closed inside S161 on each of its
			// own exit paths.
			CloseOpenCursors();
			// A nested run shares the caller's context, so its connections are left for the caller
			// to close.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Puts every field into a known state before a run: strings are set to "", work-with
		/// objects are created fresh, and the cursor provider is bound to the result buffers.
		/// execute, executeUdp and executeSubmit all call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV85sdtSessao = new SdtsdtSessao(context);
			AV84contatosCodusu = "";
			AV9WWPContext = new GeneXus.Programs.wwpbaseobjects.SdtWWPContext(context);
			// The spreadsheet object is created here but opened only in S111, so no step may write
			// cells before S111 has run.
			AV11ExcelDocument = new ExcelDocumentI();
			AV19FilterFullText = "";
			AV35TFContatosCod_Sel = "";
			AV34TFContatosCod = "";
			AV37TFContatosLoja_Sel = "";
			AV36TFContatosLoja = "";
			AV39TFContatosNome_Sel = "";
			AV38TFContatosNome = "";
			AV43TFContatosTelefone1_Sel = "";
			AV42TFContatosTelefone1 = "";
			AV45TFContatosTelefone2_Sel = "";
			AV44TFContatosTelefone2 = "";
			AV59TFContatosEmail_Sel = "";
			AV58TFContatosEmail = "";
			AV63TFContatosCEP_Sel = "";
			AV62TFContatosCEP = "";
			AV65TFContatosCidade_Sel = "";
			AV64TFContatosCidade = "";
			AV67TFContatosUf_Sel = "";
			AV66TFContatosUf = "";
			AV69TFContatosTipo_Sel = "";
			AV68TFContatosTipo = "";
			// The session handle is read in S141 and S201 for the selector and grid-state XML.
			AV20Session = context.GetSession();
			AV26ColumnsSelectorXML = "";
			AV24ColumnsSelector = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV86ColumnsSelector_Column = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column(context);
			AV91Contatoswwds_1_filterfulltext = "";
			AV92Contatoswwds_2_tfcontatoscod = "";
			AV93Contatoswwds_3_tfcontatoscod_sel = "";
			AV94Contatoswwds_4_tfcontatosloja = "";
			AV95Contatoswwds_5_tfcontatosloja_sel = "";
			AV96Contatoswwds_6_tfcontatosnome = "";
			AV97Contatoswwds_7_tfcontatosnome_sel = "";
			AV98Contatoswwds_8_tfcontatostelefone1 = "";
			AV99Contatoswwds_9_tfcontatostelefone1_sel = "";
			AV100Contatoswwds_10_tfcontatostelefone2 = "";
			AV101Contatoswwds_11_tfcontatostelefone2_sel = "";
			AV102Contatoswwds_12_tfcontatosemail = "";
			AV103Contatoswwds_13_tfcontatosemail_sel = "";
			AV104Contatoswwds_14_tfcontatoscep = "";
			AV105Contatoswwds_15_tfcontatoscep_sel = "";
			AV106Contatoswwds_16_tfcontatoscidade = "";
			AV107Contatoswwds_17_tfcontatoscidade_sel = "";
			AV108Contatoswwds_18_tfcontatosuf = "";
			AV109Contatoswwds_19_tfcontatosuf_sel = "";
			AV110Contatoswwds_20_tfcontatostipo = "";
			AV111Contatoswwds_21_tfcontatostipo_sel = "";
			scmdbuf = "";
			lV91Contatoswwds_1_filterfulltext = "";
			lV92Contatoswwds_2_tfcontatoscod = "";
			lV94Contatoswwds_4_tfcontatosloja = "";
			lV96Contatoswwds_6_tfcontatosnome = "";
			lV98Contatoswwds_8_tfcontatostelefone1 = "";
			lV100Contatoswwds_10_tfcontatostelefone2 = "";
			lV102Contatoswwds_12_tfcontatosemail = "";
			lV104Contatoswwds_14_tfcontatoscep = "";
			lV106Contatoswwds_16_tfcontatoscidade = "";
			lV108Contatoswwds_18_tfcontatosuf = "";
			lV110Contatoswwds_20_tfcontatostipo = "";
			A4ContatosCod = "";
			A63ContatosLoja = "";
			A59ContatosNome = "";
			A64ContatosTelefone1 = "";
			A82ContatosTelefone2 = "";
			A81ContatosEmail = "";
			A69ContatosCEP = "";
			A70ContatosCidade = "";
			A71ContatosUf = "";
			A75ContatosTipo = "";
			A32ContatosCodUsu = "";
			P005H2_A32ContatosCodUsu = new string[] {""} ;
			P005H2_A75ContatosTipo = new string[] {""} ;
			P005H2_A71ContatosUf = new string[] {""} ;
			P005H2_A70ContatosCidade = new string[] {""} ;
			P005H2_A69ContatosCEP = new string[] {""} ;
			P005H2_A81ContatosEmail = new string[] {""} ;
			P005H2_A82ContatosTelefone2 = new string[] {""} ;
			P005H2_A64ContatosTelefone1 = new string[] {""} ;
			P005H2_A59ContatosNome = new string[] {""} ;
			P005H2_A63ContatosLoja = new string[] {""} ;
			P005H2_A4ContatosCod = new string[] {""} ;
			AV27UserCustomValue = "";
			AV25ColumnsSelectorAux = new GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector(context);
			AV22GridState = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState(context);
			AV23GridStateFilterValue = new GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue(context);
			// Cursor provider for this procedure. The inner array lists the buffers of cursor 0 in
			// the order the fetch fills them, which must match the assignments at the top of the
			// S161 loop.
			pr_default = new DataStoreProvider(context, new contatoswwexport__default(),
				new Object[][] {
					new Object[] {
					P005H2_A32ContatosCodUsu, P005H2_A75ContatosTipo, P005H2_A71ContatosUf, P005H2_A70ContatosCidade, P005H2_A69ContatosCEP, P005H2_A81ContatosEmail, P005H2_A82ContatosTelefone2, P005H2_A64ContatosTelefone1, P005H2_A59ContatosNome, P005H2_A63ContatosLoja,
					P005H2_A4ContatosCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds the current row as a short while the filter writer updates it by reference; it is
		/// copied back into AV14CellRow after each call.
		/// </summary>
		private short GXt_int2 ;
		private short AV17OrderedBy ;
		/// <summary>
		/// Current 1-based spreadsheet row shared by all writing steps; each step leaves it at the
		/// last row it used or the row to build on next.
		/// </summary>
		private int AV14CellRow ;
		/// <summary>
		/// Leftmost column of every block, set to 1 in executePrivate; filter values use the column
		/// to its right.
		/// </summary>
		private int AV15FirstColumn ;
		private int AV16Random ;
		private int AV89GXV1 ;
		private int AV112GXV2 ;
		/// <summary>
		/// Count of visible columns written so far in the current row; it serves as the column
		/// offset and is reset per title row and per data row.
		/// </summary>
		private long AV31VisibleColumnCount ;
		private string AV84contatosCodusu ;
		private string AV35TFContatosCod_Sel ;
		private string AV34TFContatosCod ;
		private string AV37TFContatosLoja_Sel ;
		private string AV36TFContatosLoja ;
		private string AV39TFContatosNome_Sel ;
		private string AV38TFContatosNome ;
		private string AV43TFContatosTelefone1_Sel ;
		private string AV42TFContatosTelefone1 ;
		private string AV45TFContatosTelefone2_Sel ;
		private string AV44TFContatosTelefone2 ;
		private string AV63TFContatosCEP_Sel ;
		private string AV62TFContatosCEP ;
		private string AV65TFContatosCidade_Sel ;
		private string AV64TFContatosCidade ;
		private string AV67TFContatosUf_Sel ;
		private string AV66TFContatosUf ;
		private string AV69TFContatosTipo_Sel ;
		private string AV68TFContatosTipo ;
		private string AV92Contatoswwds_2_tfcontatoscod ;
		private string AV93Contatoswwds_3_tfcontatoscod_sel ;
		private string AV94Contatoswwds_4_tfcontatosloja ;
		private string AV95Contatoswwds_5_tfcontatosloja_sel ;
		private string AV96Contatoswwds_6_tfcontatosnome ;
		private string AV97Contatoswwds_7_tfcontatosnome_sel ;
		private string AV98Contatoswwds_8_tfcontatostelefone1 ;
		private string AV99Contatoswwds_9_tfcontatostelefone1_sel ;
		private string AV100Contatoswwds_10_tfcontatostelefone2 ;
		private string AV101Contatoswwds_11_tfcontatostelefone2_sel ;
		private string AV104Contatoswwds_14_tfcontatoscep ;
		private string AV105Contatoswwds_15_tfcontatoscep_sel ;
		private string AV106Contatoswwds_16_tfcontatoscidade ;
		private string AV107Contatoswwds_17_tfcontatoscidade_sel ;
		private string AV108Contatoswwds_18_tfcontatosuf ;
		private string AV109Contatoswwds_19_tfcontatosuf_sel ;
		private string AV110Contatoswwds_20_tfcontatostipo ;
		private string AV111Contatoswwds_21_tfcontatostipo_sel ;
		private string scmdbuf ;
		private string lV92Contatoswwds_2_tfcontatoscod ;
		private string lV94Contatoswwds_4_tfcontatosloja ;
		private string lV96Contatoswwds_6_tfcontatosnome ;
		private string lV98Contatoswwds_8_tfcontatostelefone1 ;
		private string lV100Contatoswwds_10_tfcontatostelefone2 ;
		private string lV104Contatoswwds_14_tfcontatoscep ;
		private string lV106Contatoswwds_16_tfcontatoscidade ;
		private string lV108Contatoswwds_18_tfcontatosuf ;
		private string lV110Contatoswwds_20_tfcontatostipo ;
		private string A4ContatosCod ;
		private string A63ContatosLoja ;
		private string A59ContatosNome ;
		private string A64ContatosTelefone1 ;
		private string A82ContatosTelefone2 ;
		private string A69ContatosCEP ;
		private string A70ContatosCidade ;
		private string A71ContatosUf ;
		private string A75ContatosTipo ;
		private string A32ContatosCodUsu ;
		/// <summary>
		/// Stop flag set by S121 on a spreadsheet error; each caller checks it after a subroutine
		/// call and returns at once.
		/// </summary>
		private bool returnInSub ;
		private bool AV18OrderedDsc ;
		private string AV26ColumnsSelectorXML ;
		private string AV27UserCustomValue ;
		private string AV13ErrorMessage ;
		private string AV12Filename ;
		private string AV19FilterFullText ;
		private string AV59TFContatosEmail_Sel ;
		private string AV58TFContatosEmail ;
		private string AV91Contatoswwds_1_filterfulltext ;
		private string AV102Contatoswwds_12_tfcontatosemail ;
		private string AV103Contatoswwds_13_tfcontatosemail_sel ;
		/// <summary>
		/// Full-text pattern with a trailing "%" that fills ten parameter slots of cursor 0.
		/// </summary>
		private string lV91Contatoswwds_1_filterfulltext ;
		private string lV102Contatoswwds_12_tfcontatosemail ;
		private string A81ContatosEmail ;
		private IGxSession AV20Session ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element result buffers for cursor 0; element 0 holds the current record's value
		/// after each fetch.
		/// </summary>
		private string[] P005H2_A32ContatosCodUsu ;
		private string[] P005H2_A75ContatosTipo ;
		private string[] P005H2_A71ContatosUf ;
		private string[] P005H2_A70ContatosCidade ;
		private string[] P005H2_A69ContatosCEP ;
		private string[] P005H2_A81ContatosEmail ;
		private string[] P005H2_A82ContatosTelefone2 ;
		private string[] P005H2_A64ContatosTelefone1 ;
		private string[] P005H2_A59ContatosNome ;
		private string[] P005H2_A63ContatosLoja ;
		private string[] P005H2_A4ContatosCod ;
		private string aP0_Filename ;
		private string aP1_ErrorMessage ;
		/// <summary>
		/// The workbook written by every step; it is opened in S111, and saved and closed in S191
		/// or closed early by S121.
		/// </summary>
		private ExcelDocumentI AV11ExcelDocument ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPContext AV9WWPContext ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState AV22GridState ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPGridState_FilterValue AV23GridStateFilterValue ;
		/// <summary>
		/// Active column selector; its 1-based Columns collection decides which titles and data
		/// cells are written.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV24ColumnsSelector ;
		/// <summary>
		/// Holds a user's stored selector while it is merged into AV24ColumnsSelector in S151.
		/// </summary>
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector AV25ColumnsSelectorAux ;
		private GeneXus.Programs.wwpbaseobjects.SdtWWPColumnsSelector_Column AV86ColumnsSelector_Column ;
		private SdtsdtSessao AV85sdtSessao ;
	}

}
