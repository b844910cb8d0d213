/*
 * Saves and loads the company details kept in the companyinfo table. setinfo writes the text
 * fields with one parameterized update and then decides whether to write the photo. A non-empty
 * photo is always stored, while an empty one is stored only when photoRemoved is set, so the saved
 * image is cleared only on explicit removal. getinfo reads the first row back into a new
 * companyinfo.
 */
using System;

using System.Windows.Forms;
using System.Data.SqlClient;

namespace Sales_Stocks
{
    class setsinfo
    {
        con cn = new con();
        /// <summary>
        /// Neither this update nor the photo update has a WHERE clause, so every row of companyinfo
        /// receives the same values.
        /// </summary>
        public void setinfo(companyinfo x)
        {
            cn.cmd1.Parameters.Clear();
            string SqlString = "update companyinfo set companyname=@companyname ,tel1=@tel1  ,tel2=@tel2 ,tel3=@tel3 ,site=@site,taxRecord=@taxRecord";
            cn.pa_Varchar();cn.pa.ParameterName = "@companyname";
            cn.pa.Value = x.companyname;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@tel1";
            cn.pa.Value = x.tel1;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@tel2";
            cn.pa.Value = x.tel2;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@tel3";
            cn.pa.Value = x.tel3;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@site";
            cn.pa.Value = x.site;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.pa_Varchar();cn.pa.ParameterName = "@taxRecord";
            cn.pa.Value = x.taxRecord;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.CommandText = SqlString;
            cn.cmd1.ExecuteNonQuery();
            if (x.photo.Length == 0)
            {
                if (x.photoRemoved)
                {
                    EditImage(x);
                }
            }
            else
            {
                EditImage(x);
            }
        }
        private void EditImage(companyinfo x)
        {
            string SqlString = "UPDATE companyinfo SET photo=@photo  ";
            cn.cmd1.CommandText = SqlString;
            cn.pa_VarBinary();cn.pa.ParameterName = "@photo";
            cn.pa.Value = x.photo;
            cn.cmd1.Parameters.Add(cn.pa);
            cn.cmd1.ExecuteNonQuery();
        }
        public companyinfo getinfo()
        {
            cn.cmd1.Parameters.Clear();
            string SqlString = "select * from companyinfo";
            cn.cmd1.CommandText = SqlString;
            cn.rd = cn.cmd1.ExecuteReader();
            cn.rd.Read();
            companyinfo x = new companyinfo();
            x.companyname = cn.rd["companyname"].ToString();
            x.tel1 = cn.rd["tel1"].ToString();
            x.tel2 = cn.rd["tel2"].ToString();
            x.tel3 = cn.rd["tel3"].ToString();
            x.taxRecord = cn.rd["taxRecord"].ToString();
            x.site = cn.rd["site"].ToString();
            // A NULL photo column comes back as DBNull, and the cast to byte[] throws. The catch
            // leaves photo as the new companyinfo initialized it.
            try
            {
                x.photo = (byte[])cn.rd["photo"];

            }
            catch (Exception)
            {
            }
            cn.rd.Close();
            return x;
        }
    }
}
