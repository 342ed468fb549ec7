/*
 * Builds a Windows Forms window with a multi-select list of four fixed entries, a drop-down filled
 * with five entries when the form loads, a close button, a clear button and a third button. Each
 * control field is reached through a property whose setter moves that control's event handler from
 * the old control to the new one. InitializeComponent assigns the controls through these
 * properties, so the handlers are attached as the controls are created. Handlers then react to
 * clicks and selection changes by closing the form, clearing the list or showing message boxes.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace jalrinia
{
   [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
   public class pract4 : Form
   {
      [AccessedThroughProperty("Button1")]
      private Button _Button1;

      [AccessedThroughProperty("ListBox1")]
      private ListBox _ListBox1;

      [AccessedThroughProperty("ComboBox1")]
      private ComboBox _ComboBox1;

      [AccessedThroughProperty("Button2")]
      private Button _Button2;

      [AccessedThroughProperty("Button3")]
      private Button _Button3;

      [DebuggerNonUserCode()]
      public pract4()
      {
         // Subscribing here only registers the handler; Load itself fires later, when the form is
         // first shown, so the combo is filled after InitializeComponent has created it.
         this.Load += new System.EventHandler(this.pract4_Load);
         InitializeComponent();
      }

      // Form overrides dispose to clean up the component list.
      [DebuggerNonUserCode()]
      protected override void Dispose(bool disposing)
      {
         try
         {
            // Disposal of the component container is skipped when called from a finalizer
            // (disposing false) or when no container was ever created.
            if (disposing && this.components != null)
            {
               this.components.Dispose();
            }
         }
         finally
         {
            // Runs in finally so the base form is released even if disposing the container throws.
            base.Dispose(disposing);
         }
      }

      // Required by the Windows Form Designer
      private IContainer components;

      // NOTE: The following procedure is required by the Windows Form Designer
      // It can be modified using the Windows Form Designer.  
      // Do not modify it using the code editor.
      [DebuggerStepThrough()]
      private void InitializeComponent()
      {
         this.Button1 = new System.Windows.Forms.Button();
         this.ListBox1 = new System.Windows.Forms.ListBox();
         this.ComboBox1 = new System.Windows.Forms.ComboBox();
         this.Button2 = new System.Windows.Forms.Button();
         this.Button3 = new System.Windows.Forms.Button();
         this.SuspendLayout();
         // 
         // Button1
         // 
         this.Button1.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
         this.Button1.ForeColor = System.Drawing.Color.Red;
         this.Button1.Location = new System.Drawing.Point(34, 12);
         this.Button1.Name = "Button1";
         this.Button1.Size = new System.Drawing.Size(83, 31);
         this.Button1.TabIndex = 0;
         this.Button1.Text = "ปิด";
         this.Button1.UseVisualStyleBackColor = false;
         // 
         // ListBox1
         // 
         this.ListBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 222);
         this.ListBox1.FormattingEnabled = true;
         this.ListBox1.ItemHeight = 18;
         this.ListBox1.Items.AddRange(new object[] {
            "สาขาคอมพิวเตอร์ธุรกิจ",
            "เทคโนโลยีสารสนเทศเพื่อการจัดการธุรกิจ",
            "สาขาการบัญชี",
            "สาขาการตลาด"});
         this.ListBox1.Location = new System.Drawing.Point(12, 59);
         this.ListBox1.Name = "ListBox1";
         this.ListBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
         this.ListBox1.Size = new System.Drawing.Size(264, 166);
         this.ListBox1.TabIndex = 1;
         // 
         // ComboBox1
         // 
         this.ComboBox1.FormattingEnabled = true;
         this.ComboBox1.Location = new System.Drawing.Point(370, 76);
         this.ComboBox1.Name = "ComboBox1";
         this.ComboBox1.Size = new System.Drawing.Size(149, 21);
         this.ComboBox1.TabIndex = 2;
         // 
         // Button2
         // 
         this.Button2.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
         this.Button2.ForeColor = System.Drawing.Color.Red;
         this.Button2.Location = new System.Drawing.Point(570, 137);
         this.Button2.Name = "Button2";
         this.Button2.Size = new System.Drawing.Size(86, 36);
         this.Button2.TabIndex = 3;
         this.Button2.Text = "ลบ";
         this.Button2.UseVisualStyleBackColor = false;
         // 
         // Button3
         // 
         this.Button3.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
         this.Button3.ForeColor = System.Drawing.Color.Red;
         this.Button3.Location = new System.Drawing.Point(573, 76);
         this.Button3.Name = "Button3";
         this.Button3.Size = new System.Drawing.Size(83, 34);
         this.Button3.TabIndex = 4;
         this.Button3.Text = "เพิ่ม";
         this.Button3.UseVisualStyleBackColor = false;
         // 
         // pract4
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.ClientSize = new System.Drawing.Size(715, 668);
         this.Controls.Add(this.Button3);
         this.Controls.Add(this.Button2);
         this.Controls.Add(this.ComboBox1);
         this.Controls.Add(this.ListBox1);
         this.Controls.Add(this.Button1);
         this.MaximizeBox = false;
         this.MinimizeBox = false;
         this.Name = "pract4";
         this.Text = "แบบฝึกหัดที่ 4";
         this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
         this.ResumeLayout(false);
      }

      internal virtual Button Button1
      {
         [DebuggerNonUserCode()]
         get
         {
            return _Button1;
         }

         [DebuggerNonUserCode()]
         [MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            EventHandler handler = Button1_Click;
            // Unhooking the old button first stops a replaced control from still calling
            // Button1_Click on this form.
            if (_Button1 != null)
            {
               _Button1.Click -= handler;
            }

            _Button1 = value;
            if (_Button1 != null)
            {
               _Button1.Click += handler;
            }
         }
      }

      internal virtual ListBox ListBox1
      {
         [DebuggerNonUserCode()]
         get
         {
            return _ListBox1;
         }

         [DebuggerNonUserCode()]
         [MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            EventHandler handler = ListBox1_SelectedIndexChanged;
            if (_ListBox1 != null)
            {
               _ListBox1.SelectedIndexChanged -= handler;
            }

            _ListBox1 = value;
            if (_ListBox1 != null)
            {
               _ListBox1.SelectedIndexChanged += handler;
            }
         }
      }

      internal virtual ComboBox ComboBox1
      {
         [DebuggerNonUserCode()]
         get
         {
            return _ComboBox1;
         }

         [DebuggerNonUserCode()]
         [MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            EventHandler handler = ComboBox1_SelectedIndexChanged;
            if (_ComboBox1 != null)
            {
               _ComboBox1.SelectedIndexChanged -= handler;
            }

            _ComboBox1 = value;
            if (_ComboBox1 != null)
            {
               _ComboBox1.SelectedIndexChanged += handler;
            }
         }
      }

      internal virtual Button Button2
      {
         [DebuggerNonUserCode()]
         get
         {
            return _Button2;
         }

         [DebuggerNonUserCode()]
         [MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            EventHandler handler = Button2_Click;
            if (_Button2 != null)
            {
               _Button2.Click -= handler;
            }

            _Button2 = value;
            if (_Button2 != null)
            {
               _Button2.Click += handler;
            }
         }
      }

      internal virtual Button Button3
      {
         [DebuggerNonUserCode()]
         get
         {
            return _Button3;
         }

         [DebuggerNonUserCode()]
         [MethodImpl(MethodImplOptions.Synchronized)]
         set
         {
            // This setter only stores the value and wires no event.
            _Button3 = value;
         }
      }

      private void Button1_Click(object sender, EventArgs e)
      {
         Close();
      }

      private void ListBox1_SelectedIndexChanged(object sender, EventArgs e)
      {
         // With MultiSimple selection each click toggles one item and raises this event; with two
         // items selected, lastIndex is 1 and the loop shows two message boxes, while with none
         // selected lastIndex is -1 and nothing is shown.
         int lastIndex = ListBox1.SelectedItems.Count - 1;
         for (int i = 0; i <= lastIndex; i++)
         {
            Interaction.MsgBox("รายการที่เลือกจาก List : " + ListBox1.SelectedItems[i], MsgBoxStyle.OkOnly);
         }
      }

      private void pract4_Load(object sender, EventArgs e)
      {
         ComboBox1.Items.Add("การจัดการทั่วไป");
         ComboBox1.Items.Add("ภาษาอังกฤษธุรกิจ");
         // Items.Add appends in call order and does not reject repeats, so the combo lists entries
         // exactly as added here.
         ComboBox1.Items.Add("การจัดการทั่วไป");
         ComboBox1.Items.Add("ศึกษาศาสตร์");
         ComboBox1.Items.Add("ภาษาจีนธุรกิจ");
      }

      private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
      {
         // Text holds the newly selected entry's string when the selection changes, so the message
         // names that entry.
         Interaction.MsgBox("รายการที่เลือกจาก Combo : " + ComboBox1.Text, MsgBoxStyle.OkOnly);
      }

      private void Button2_Click(object sender, EventArgs e)
      {
         // Removes every entry from the list; nothing in this form adds them back, so the list
         // stays empty until the form is created again.
         ListBox1.Items.Clear();
      }
   }
}
