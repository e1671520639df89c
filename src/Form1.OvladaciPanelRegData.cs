/*
 * Declares a private value type nested in Form1 that pairs a register index with its labels,
 * callback and formatting strings.
 */
using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Management;
using System.Windows.Forms;

namespace ElektrickePohony
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// As a struct, each assignment copies it, so setting MeniSe on a copy leaves the original
        /// unchanged.
        /// </summary>
        private struct OvladaciPanelRegData
        {
            public int RegIdx;
            public Label Control;
            public ToolStripLabel ControlToolStrip;
            public bool MeniSe;
            public Action<string, Label, string> Funkce;
            public string Jednotka;
            public string DesetinnaMista;
        }
    }
}
