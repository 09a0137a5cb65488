/*
 * Holds the GPS window, whose controls InitializeComponent lays out.
 */
using System;
using System.Windows.Forms;

namespace app_2253_demo_csharp
{
    public partial class FormGPS: Form
    {
        public FormGPS()
        {
            InitializeComponent();
        }
    }
}
