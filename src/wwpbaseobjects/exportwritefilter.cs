using System;
using GeneXus.Application;
using GeneXus.Office;
using GeneXus.Procedure;
namespace GeneXus.Programs.wwpbaseobjects
{
   /// <summary>
   /// Moves to the next row and writes a filter's label in the given column; the caller writes the
   /// value on the row handed back, one column to the right.
   /// </summary>
   public class wwp_exportwritefilter : GXProcedure
   {
      public wwp_exportwritefilter( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref ExcelDocumentI aP0_ExcelDocument ,
                           bool aP1_IsBold ,
                           ref short aP2_CellRow ,
                           short aP3_FirstColumn ,
                           string aP4_FilterLabel )
      {
         aP2_CellRow = (short)(aP2_CellRow+1);
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Text = aP4_FilterLabel;
         aP0_ExcelDocument.get_Cells(aP2_CellRow, aP3_FirstColumn, 1, 1).Bold = (aP1_IsBold ? 1 : 0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
      }

   }

}
