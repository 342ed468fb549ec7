/*
 * Checks a pract4 window through its public controls, comparing list contents and the text of each
 * message box it opens. Each test gets a freshly shown form from the constructor, and Dispose
 * releases it. Messages collects boxes by polling the open forms on a timer while an action runs,
 * because a shown box blocks that action until the box closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace jalrinia.Tests
{
   // One display for all: the tests run one after another.
   [Collection("display")]
   public class Pract4Tests : IDisposable
   {
      static readonly string[] Courses = { "การจัดการทั่วไป", "ภาษาอังกฤษธุรกิจ", "การจัดการทั่วไป", "ศึกษาศาสตร์", "ภาษาจีนธุรกิจ" };

      readonly pract4 form = new pract4();

      public Pract4Tests()
      {
         form.Show();
      }

      public void Dispose()
      {
         form.Dispose();
      }

      // Runs act while a timer records the text of each message box that opens and closes it.
      static List<string> Messages(Action act)
      {
         var shown = new List<string>();
         var timer = new Timer { Interval = 20 };
         timer.Tick += (s, e) =>
         {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
               // The box text is read from its non-public msgbox_text field, looked up by
               // reflection on the box's runtime type.
               shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
               // Closing the box lets the blocked call inside act return, so act can go on to its
               // next step.
               box.Close();
            }
         };
         timer.Start();
         act();
         timer.Dispose();
         return shown;
      }

      [Fact]
      public void TheEntryPointOpensTheWindowAndReturnsOnClose()
      {
         // The constructor's form is disposed so that the only pract4 in OpenForms is the one Main
         // creates.
         form.Dispose();
         string title = null;
         object[] majors = null;
         var timer = new Timer { Interval = 20 };
         timer.Tick += (s, e) =>
         {
            var opened = Application.OpenForms.OfType<pract4>().FirstOrDefault();
            if (opened == null) return;
            // Stopping before the click ensures only one click is made.
            timer.Stop();
            title = opened.Text;
            majors = opened.ListBox1.Items.Cast<object>().ToArray();
            // Closing the window ends Application.Run inside Main, which is what lets Invoke below
            // return.
            opened.Button1.PerformClick();
         };
         timer.Start();
         // Main runs on this thread and blocks until the window closes.
         typeof(pract4).Assembly.EntryPoint.Invoke(null, null);
         timer.Dispose();
         Assert.Equal("แบบฝึกหัดที่ 4", title);
         Assert.Equal(new object[] { "สาขาคอมพิวเตอร์ธุรกิจ", "เทคโนโลยีสารสนเทศเพื่อการจัดการธุรกิจ", "สาขาการบัญชี", "สาขาการตลาด" }, majors);
      }

      [Fact]
      public void LoadFillsTheComboWithTheFiveCoursesInOrder()
      {
         Assert.Equal(Courses, form.ComboBox1.Items.Cast<string>());
      }

      [Fact]
      public void ChoosingACourseShowsItOnce()
      {
         var shown = Messages(() =>
         {
            form.ComboBox1.SelectedIndex = 1;
            form.ComboBox1.SelectedIndex = 3;
         });
         Assert.Equal(new[] { "รายการที่เลือกจาก Combo : ภาษาอังกฤษธุรกิจ", "รายการที่เลือกจาก Combo : ศึกษาศาสตร์" }, shown);
      }

      [Fact]
      public void SelectingListEntriesShowsEachEntrySelectedSoFar()
      {
         var shown = Messages(() =>
         {
            form.ListBox1.SetSelected(0, true);
            form.ListBox1.SetSelected(2, true);
            form.ListBox1.ClearSelected();
         });
         // Selecting entry 0 shows it once; adding entry 2 shows entries 0 and 2 together;
         // clearing shows nothing, so three texts result.
         Assert.Equal(new[] { "รายการที่เลือกจาก List : สาขาคอมพิวเตอร์ธุรกิจ", "รายการที่เลือกจาก List : สาขาคอมพิวเตอร์ธุรกิจ", "รายการที่เลือกจาก List : สาขาการบัญชี" }, shown);
      }

      [Fact]
      public void DeleteEmptiesOnlyTheListAndShowsNothing()
      {
         var shown = Messages(() =>
         {
            form.Button2.PerformClick();
            // The second click deletes from an already empty list and must still show no box.
            form.Button2.PerformClick();
         });
         Assert.Empty(form.ListBox1.Items);
         Assert.Equal(Courses, form.ComboBox1.Items.Cast<string>());
         Assert.Empty(shown);
      }

      [Fact]
      public void CloseClosesTheWindow()
      {
         form.Button1.PerformClick();
         // A shown form that is closed is also disposed.
         Assert.True(form.IsDisposed);
      }
   }
}
