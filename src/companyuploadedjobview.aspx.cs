/*
 * Lists the jobs posted by the company whose id is in Session["comuid"], shows each job's active
 * and hot-job state and the company logo, and turns row actions into redirects or a
 * stored-procedure check. Page_Load sends visitors without that session value to Home.aspx;
 * otherwise ViewCompanyJob fills GridView2 from JobDetails and relabels its status labels, and
 * DisplayCompanyLogo reads the logo URL. Paging reruns the query for a new page index.
 * GridView2_RowCommand reads the row's lblJobID text and redirects to PaymentMode.aspx, or calls
 * JobExpiration before opening the edit page.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.SqlTypes;
using Microsoft.Web.UI;

public partial class CompanyUploadedJobView : System.Web.UI.Page
{
    
    protected Microsoft.Web.UI.ScriptManager ScriptManager1;
    protected global::ASP.control_header_company_ascx Header_Company1;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.Image ImgComLogo;
    protected System.Web.UI.WebControls.GridView GridView2;
    protected global::ASP.control_footer_ascx Footer1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Runs on postbacks too, so the grid and logo are reloaded before any grid event handler runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["comuid"] != null)
        {
            ViewCompanyJob();
            DisplayCompanyLogo();
        }
        else
        {
            // Response.Redirect with one argument ends the response, so nothing after this runs.
            Response.Redirect("Home.aspx");
        }
    }

    private void ViewCompanyJob()
    {
        string connectionString = WRLJOB.GlobalConnection.common();
        SqlConnection Connection = new SqlConnection(connectionString);
        try
        {
            Connection.Open();
            string queryString = "select a.JobName,a.JobID,a.JobProf,a.JobSkill,a.JobExp,a.JobLoc,a.PaymentForJob,a.HotJob,a.JobExpMax from JobDetails a where a.ComUid=@ComUid";

            SqlCommand com = new SqlCommand(queryString, Connection);
            // The company id is passed as a parameter and converted with ToString, so the session
            // value may be of any type.
            com.Parameters.AddWithValue("@ComUid", Session["comuid"].ToString());
            SqlDataAdapter da = new SqlDataAdapter();
            da.SelectCommand = com;
            DataSet ds = new DataSet();
            da.Fill(ds);
           
                // The filled DataSet is also stored in ViewState under "CompanyJob", so it is
                // serialized into the page sent to the browser.
                ViewState["CompanyJob"] = ds;
                GridView2.DataSource = ds;
               
                // The grid is bound only when rows exist; with none, only Label3 shows a message.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    GridView2.DataBind();
                    // After DataBind, GridView2.Rows holds the rendered data rows, and each row is
                    // relabeled from the raw 0/1 values bound into its template labels.
                    for (int i = 0; i < GridView2.Rows.Count; i++)                    
                    {
                        Label lblstatus=(Label)GridView2.Rows[i].Cells[0].FindControl("lblJobStatus");
                        Label lblHJob=(Label)GridView2.Rows[i].Cells[0].FindControl("lblHotJob");
                        LinkButton lnkactivate=(LinkButton)GridView2.Rows[i].Cells[0].FindControl("lnkJobActive");
                        LinkButton lnkhjob=(LinkButton)GridView2.Rows[i].Cells[0].FindControl("lnkMakeHotJob");
                        
                        // "1" becomes green "Active" and greys out and disables the activate link;
                        // "0" becomes red "Inactive" with the link enabled; any other text is left
                        // as bound.
                        if (lblstatus.Text == "1")
                        {
                            lblstatus.Text = "Active";
                            lblstatus.ForeColor = Color.Green;
                            lnkactivate.ForeColor = Color.LightGray;
                            lnkactivate.CssClass = "dropdown";
                            lnkactivate.Enabled = false;
                        }
                        else if (lblstatus.Text == "0")
                        {
                            lblstatus.Text = "Inactive";
                            lblstatus.ForeColor = Color.Red;
                            lnkactivate.Enabled = true;
                        }
                        // The hot-job flag follows the same pattern: "1" disables the make-hot
                        // link, "0" keeps it enabled.
                        if (lblHJob.Text == "1")
                        {
                            lblHJob.Text = "Hot Job";
                            lblHJob.ForeColor = Color.Green;
                            lnkhjob.ForeColor = Color.LightGray;
                            lnkhjob.CssClass = "dropdown";
                            lnkhjob.Enabled = false;
                        }
                        else if (lblHJob.Text == "0")
                        {
                            lblHJob.Text = "General Job";
                            lblHJob.ForeColor = Color.Red;
                            lnkhjob.Enabled = true;
                        }
                    }
                    
                }
                else
                {
                    Label3.Text = "You Have Not Upload Any Job.";
                }
            
        }
        catch (Exception e)
        {
            // Any failure, including the query, is shown in Label3; the finally block still closes
            // the connection.
            Label3.Text = e.Message;
        }
        finally
        {
            Connection.Close();
        }
    }

    /// <summary>
    /// Page_Load has already bound the old page, so setting PageIndex and querying again rebinds
    /// with the new page.
    /// </summary>
    protected void Paging(object sender, GridViewPageEventArgs e)
    {
        GridView2.PageIndex = e.NewPageIndex;
        ViewCompanyJob();
    }

    /// <summary>
    /// Reads CompanyLogo from JobMasterC for the session company inside a transaction that is
    /// committed for a real URL and rolled back for the "No Logo Uploaded" marker.
    /// </summary>
    private void DisplayCompanyLogo()
    {
        string connectionString = WRLJOB.GlobalConnection.common();
        SqlConnection Connection = new SqlConnection(connectionString);

        SqlCommand com = null;
        SqlTransaction trans = null;



        string queryString = "select CompanyLogo from JobMasterC where ID=@ID";

        try
        {
            Connection.Open();
            trans = Connection.BeginTransaction();

            com = new SqlCommand(queryString, Connection);
            com.Parameters.AddWithValue("@ID", Session["comuid"].ToString());
            com.Transaction = trans;

            // With no matching row ExecuteScalar returns null, which differs from the marker, so
            // the commit branch runs with a null ImageUrl; a DBNull value makes the cast throw and
            // the catch writes the message.
            string ImgUrl=(string)com.ExecuteScalar();
            if (ImgUrl != "No Logo Uploaded")
            {
                trans.Commit();
                ImgComLogo.ImageUrl = ImgUrl;
                ImgComLogo.Visible = true;
            }
            else
            {
                trans.Rollback();
                ImgComLogo.Visible = false;
            }

            if (ImgUrl == "No Logo Uploaded")
            {
                ImgComLogo.Visible = false;
            }

        }
        catch (Exception ex)
        {
            // The message is written straight into the response output, not into a page control.
            Response.Write(ex.Message);
            trans?.Rollback();
        }
        finally
        {
            Connection.Close();
            Connection.Dispose();
            trans?.Dispose();
            com?.Dispose();
        }

    }



    protected void GridView2_RowCommand(object sender, GridViewCommandEventArgs e)
    {

        if (e.CommandName == "ActivateJob")
        {
            // Each branch finds its row through the NamingContainer of the clicked LinkButton, so
            // the command source must be a LinkButton inside a grid row.
            GridViewRow row = (GridViewRow)((LinkButton)e.CommandSource).NamingContainer;
            int rowIndex = row.RowIndex;
            Label Jobid = (Label)GridView2.Rows[rowIndex].Cells[0].FindControl("lblJobID");

           
            // The query string carries id = company id, mode=ju and jid = the row's job id; true
            // ends the response here.
            Response.Redirect("PaymentMode.aspx?id="+Session["comuid"].ToString()+"&mode=ju&jid="+Jobid.Text, true);
           
        }
        else if (e.CommandName == "MakeHotJob")
        {
            GridViewRow row = (GridViewRow)((LinkButton)e.CommandSource).NamingContainer;
            int rowIndex = row.RowIndex;
            Label Jobid = (Label)GridView2.Rows[rowIndex].Cells[0].FindControl("lblJobID");


            // Same as activation, plus pre=1&jobtype=1 to mark the payment as a hot-job upgrade.
            Response.Redirect("PaymentMode.aspx?id=" + Session["comuid"].ToString() + "&mode=ju&jid=" + Jobid.Text + "&pre=1&jobtype=1", true); 

        }
        else if (e.CommandName == "EditJob")
        {
            GridViewRow row = (GridViewRow)((LinkButton)e.CommandSource).NamingContainer;
            int rowIndex = row.RowIndex;
            Label Jobid = (Label)GridView2.Rows[rowIndex].Cells[0].FindControl("lblJobID");
            // When Page_Load has rebound the grid, this label holds the text ViewCompanyJob set,
            // e.g. "Hot Job" or "General Job", which is passed as jtype.
            Label lblhjob = (Label)GridView2.Rows[rowIndex].Cells[0].FindControl("lblHotJob");

         
            string result="";

            string connectionString = WRLJOB.GlobalConnection.common();
            SqlConnection Connection = new SqlConnection(connectionString);

            SqlCommand com = null;
            SqlTransaction trans = null;

            SqlParameter para;

            try
            {
                Connection.Open();
                trans = Connection.BeginTransaction();

                com = new SqlCommand("JobExpiration", Connection);
                com.CommandType = CommandType.StoredProcedure;
                com.Transaction = trans;

                para = com.Parameters.Add("@JobID", SqlDbType.VarChar, 50);
                para.Direction = ParameterDirection.Input;
                para.Value = Jobid.Text;

                para = com.Parameters.Add("@result", SqlDbType.Char, 1);
                // @result receives the procedure's return value after ExecuteNonQuery; "0" and "1"
                // are the cases handled below.
                para.Direction = ParameterDirection.ReturnValue;

                com.ExecuteNonQuery();

                result = com.Parameters["@result"].Value.ToString();
                // "0" commits and asks for payment; "1" redirects to the edit page without
                // committing; other values do nothing, and disposing the uncommitted transaction
                // in finally rolls it back.
                if (result == "0")
                {
                    trans.Commit();
                    Label3.Text = Jobid.Text+ " is inactive.Pay for Activating this job.";
                }
                else if (result == "1")
                {
                    Response.Redirect("CompanyUpdateJob.aspx?JobID=" + Jobid.Text + "&jtype="+lblhjob.Text,true);
                }
            }
            catch (System.Threading.ThreadAbortException trExc)
            {
                // Redirect with true raises ThreadAbortException; catching it here skips the
                // rollback in the general catch, and the runtime rethrows it at the end of this
                // block.
                Label3.Text = trExc.Message;
            }
            catch (Exception ex)
            {
                trans?.Rollback();
                Label3.Text = ex.Message;
            }
            finally
            {

                Connection.Close();
                Connection.Dispose();
                com?.Dispose();
                trans?.Dispose();
            }
            
        }

 
    }
    

  
}
