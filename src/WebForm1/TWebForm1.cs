/*
 * A web page that shows the rows of the TYPES table in a data list. OnInit calls
 * InitializeComponent, which wires a connection, a data adapter with select, insert, update and
 * delete commands, and a dataset holding one table with TYPEID and TNAME columns. Page_Load then
 * binds that table to dlstTitles. The update and delete commands match a row on the original
 * values of both columns.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Borland.Data.Provider;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace WebForm1
{
  [Borland.Delphi.TUnitName(@"WebForm1")]
  public class TWebForm1 : System.Web.UI.Page
  {
    protected BdpConnection BdpConnection1;

    protected BdpDataAdapter BdpDataAdapter1;

    protected BdpCommand bdpSelectCommand1;

    protected BdpCommand bdpInsertCommand1;

    protected BdpCommand bdpUpdateCommand1;

    protected BdpCommand bdpDeleteCommand1;

    protected DataSet DataSet1;

    protected DataTable DataTable1;

    protected DataColumn DataColumn1;

    protected DataColumn DataColumn2;

    protected System.Web.UI.WebControls.DataList dlstTitles;

    private void InitializeComponent()
    {
      this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
      this.BdpDataAdapter1 = new Borland.Data.Provider.BdpDataAdapter();
      this.DataSet1 = new System.Data.DataSet();
      this.DataTable1 = new System.Data.DataTable();
      this.DataColumn1 = new System.Data.DataColumn();
      this.DataColumn2 = new System.Data.DataColumn();
      this.bdpDeleteCommand1 = new Borland.Data.Provider.BdpCommand();
      this.bdpInsertCommand1 = new Borland.Data.Provider.BdpCommand();
      this.bdpSelectCommand1 = new Borland.Data.Provider.BdpCommand();
      this.bdpUpdateCommand1 = new Borland.Data.Provider.BdpCommand();
      ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();
      // 
      // BdpConnection1
      // 
      this.BdpConnection1.ConnectionOptions = "waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldialec" +
        "t=3;servercharset=;rolename=myrole";
      this.BdpConnection1.ConnectionString = "assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken" +
        "=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\\BiblData\\IB_BIBL.gdb;pr" +
        "ovider=Interbase;username=sysdba;password=<password>";
      // 
      // BdpDataAdapter1
      // 
      this.BdpDataAdapter1.Active = true;
      this.BdpDataAdapter1.DataSet = this.DataSet1;
      this.BdpDataAdapter1.DataTable = this.DataTable1;
      this.BdpDataAdapter1.DeleteCommand = this.bdpDeleteCommand1;
      this.BdpDataAdapter1.InsertCommand = this.bdpInsertCommand1;
      this.BdpDataAdapter1.SelectCommand = this.bdpSelectCommand1;
      this.BdpDataAdapter1.StartRecord = 0;
      this.BdpDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
                        new System.Data.Common.DataTableMapping("Table", "TYPES", new System.Data.Common.DataColumnMapping[] {
                                    new System.Data.Common.DataColumnMapping("TYPEID", "TYPEID"),
                                    new System.Data.Common.DataColumnMapping("TNAME", "TNAME")})});
      this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;
      // 
      // DataSet1
      // 
      this.DataSet1.DataSetName = "NewDataSet";
      this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
      this.DataSet1.Tables.AddRange(new System.Data.DataTable[] {
                        this.DataTable1});
      // 
      // DataTable1
      // 
      this.DataTable1.Columns.AddRange(new System.Data.DataColumn[] {
                        this.DataColumn1,
                        this.DataColumn2});
      this.DataTable1.TableName = "TYPES";
      // 
      // DataColumn1
      // 
      this.DataColumn1.ColumnName = "TYPEID";
      this.DataColumn1.DataType = typeof(System.Int16);
      // 
      // DataColumn2
      // 
      this.DataColumn2.ColumnName = "TNAME";
      this.DataColumn2.MaxLength = 24;
      // 
      // bdpDeleteCommand1
      // 
      this.bdpDeleteCommand1.CommandOptions = null;
      this.bdpDeleteCommand1.CommandText = "DELETE FROM TYPES WHERE TYPEID = ? AND TNAME = ?";
      this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpDeleteCommand1.Connection = this.BdpConnection1;
      this.bdpDeleteCommand1.ParameterCount = ((short)(2));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEIDOriginal", ((Borland.Data.Common.BdpType)(3)), ((Borland.Data.Common.BdpType)(0)), 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAMEOriginal", ((Borland.Data.Common.BdpType)(1)), ((Borland.Data.Common.BdpType)(0)), 24, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Original, null));
      this.bdpDeleteCommand1.SchemaName = null;
      this.bdpDeleteCommand1.Transaction = null;
      this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // bdpInsertCommand1
      // 
      this.bdpInsertCommand1.CommandOptions = null;
      this.bdpInsertCommand1.CommandText = "INSERT INTO TYPES (TYPEID, TNAME ) VALUES ( ?, ?)";
      this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpInsertCommand1.Connection = this.BdpConnection1;
      this.bdpInsertCommand1.ParameterCount = ((short)(2));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEID", ((Borland.Data.Common.BdpType)(3)), ((Borland.Data.Common.BdpType)(0)), 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAME", ((Borland.Data.Common.BdpType)(1)), ((Borland.Data.Common.BdpType)(0)), 24, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Current, null));
      this.bdpInsertCommand1.SchemaName = null;
      this.bdpInsertCommand1.Transaction = null;
      this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // bdpSelectCommand1
      // 
      this.bdpSelectCommand1.CommandOptions = null;
      this.bdpSelectCommand1.CommandText = "SELECT * FROM TYPES";
      this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpSelectCommand1.Connection = this.BdpConnection1;
      this.bdpSelectCommand1.ParameterCount = ((short)(0));
      this.bdpSelectCommand1.SchemaName = null;
      this.bdpSelectCommand1.Transaction = null;
      this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      // 
      // bdpUpdateCommand1
      // 
      this.bdpUpdateCommand1.CommandOptions = null;
      this.bdpUpdateCommand1.CommandText = "UPDATE TYPES SET TYPEID = ?, TNAME = ? WHERE TYPEID = ? AND TNAME = ?";
      this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
      this.bdpUpdateCommand1.Connection = this.BdpConnection1;
      this.bdpUpdateCommand1.ParameterCount = ((short)(4));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEID", ((Borland.Data.Common.BdpType)(3)), ((Borland.Data.Common.BdpType)(0)), 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAME", ((Borland.Data.Common.BdpType)(1)), ((Borland.Data.Common.BdpType)(0)), 24, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Current, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TYPEIDOriginal", ((Borland.Data.Common.BdpType)(3)), ((Borland.Data.Common.BdpType)(0)), 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, "TYPEID", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter("TNAMEOriginal", ((Borland.Data.Common.BdpType)(1)), ((Borland.Data.Common.BdpType)(0)), 24, System.Data.ParameterDirection.Input, false, ((byte)(23)), ((byte)(0)), 23, "TNAME", System.Data.DataRowVersion.Original, null));
      this.bdpUpdateCommand1.SchemaName = null;
      this.bdpUpdateCommand1.Transaction = null;
      this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
      this.Load += new System.EventHandler(this.Page_Load);
      ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
    }

    private void Page_Load(object sender, System.EventArgs e)
    {
      // Page_Load fills nothing itself; the list shows whatever DataTable1 holds after
      // InitializeComponent has set up the adapter.
      dlstTitles.DataSource = DataTable1;
      dlstTitles.DataBind();
    }

    protected override void OnInit(System.EventArgs e)
    {
      //
      // CODEGEN: This call is required by the ASP.NET Web Form Designer.
      //
      InitializeComponent();
      // InitializeComponent must run first, because it subscribes Page_Load to Load before that
      // event fires.
      base.OnInit(e);
    }

    static TWebForm1()
    {
      RuntimeHelpers.RunClassConstructor(typeof(WebForm1.Units.WebForm1).TypeHandle);
    }

    [ComVisible(false)]
    [CLSCompliant(false)]
    public class WebForm1Metaclass : Borland.Delphi.ClassRef
    {
      public static WebForm1Metaclass Prototype;

      public WebForm1Metaclass()
      {
        FInstanceTypeHandle = typeof(TWebForm1).TypeHandle;
      }

      static WebForm1Metaclass()
      {
        Prototype = new WebForm1Metaclass();
        RuntimeHelpers.RunClassConstructor(typeof(TWebForm1).TypeHandle);
      }

      public virtual object CreateInstance()
      {
        return new TWebForm1();
      }
    }
  }
}
