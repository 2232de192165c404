/*
 * Shows the about dialog. It fills the title, support-link and version labels at construction and
 * opens the link target when the link is clicked.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace VR160
{
    public partial class frm_About : Form
    {
        public frm_About()
        {
            InitializeComponent();
            lbl_Title.Text = VR160.Properties.Resources.App_Name;
            llbl_Support.Text = VR160.Properties.Resources.link_Support;

            // これがないとNGだった。
            llbl_Support.Links.Clear();
            //リンクラベルのリンク位置とリンク文字列(リンク先アドレス)を指定する
            llbl_Support.Links.Add(0, llbl_Support.Text.Length, llbl_Support.Text);
            lbl_Version.Text = "Ver " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
        }

        private void llbl_Support_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a process with the link data registered in the constructor, which is the
            // label's full text, then marks the link as visited.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
            llbl_Support.LinkVisited = true;

        }
    }
}
