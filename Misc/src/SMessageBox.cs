/*
 * Builds small modal Windows Forms dialogs in code and returns which button closed them, and adds
 * an extension method that empties a directory. The main ShowMessageBox overload adds buttons to a
 * fixed-size form from three independent button parameters. Each button's click handler records a
 * choice and closes the form. The result is read once ShowDialog returns. ShowMessageBox_2 keeps
 * its result in the static UserChoice property rather than a local, so that value is shared by
 * every caller and persists between calls. The plain ShowMessageBox overload only shows a notice
 * with an OK button and returns nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace Misc
{
	///////////////////////////////////////////////////////
	public static class SMessageBox
	{
		/// <summary>
		/// Backing store for UserChoice. In the code here only ShowMessageBox_2 writes it; the
		/// three-button overload declares its own local of the same name instead.
		/// </summary>
		static UserSelection userChoice;

		/// <summary>
		/// YesNo is the only value that adds two buttons. None adds nothing, because no switch case
		/// matches it.
		/// </summary>
		public enum ShowButtons
		{
			Ok,
			YesNo,
			Cancel,
			Yes,
			No,
			YesToAll,
			NoToAll,
			None
		};

		/// <summary>
		/// None is what the three-button overload returns when its form is closed without clicking
		/// a button, for example through the title bar.
		/// </summary>
		public enum UserSelection
		{
			Ok,
			Yes,
			No,
			YesToAll,
			NoToAll,
			Cancel,
			None
		};

		///////////////////////////////////////////////////////
		public static UserSelection ShowMessageBox(
			String Title,
			String Caption,
			ShowButtons showButton1,
			ShowButtons showButton2,
			ShowButtons showButton3)
		{
			// This local shadows the static field, so the lambdas below capture it, and this
			// overload never changes UserChoice.
			UserSelection userChoice = UserSelection.None;

			// The fixed 330x210 form holds a 300x130 group box at the top for the caption. All
			// buttons sit in one row at Top 150, below that box.
			Form sForm = new Form();
			sForm.Width = 330;
			sForm.Height = 210;
			sForm.Text = Title;
			sForm.Icon = SystemIcons.Warning ;
			sForm.MaximizeBox = false;
			sForm.MinimizeBox = false;
			sForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			sForm.StartPosition = FormStartPosition.CenterScreen;

			GroupBox sGroup = new GroupBox();
			sGroup.Text = "";
			sGroup.Location = new Point(10, 10);
			sGroup.Size = new Size(300, 130);

			Label sLabel = new Label();
			sLabel.Location = new Point(20, 20);
			sLabel.Size = new Size(260, 100);
			sLabel.Text = Caption;
			sGroup.Controls.Add(sLabel);

			// These are only references. If a later switch reuses one, the earlier button stays on
			// the form with its own handler.
			Button cButton = null, nButton = null, okButton = null, yesButton = null, noButton = null, yestoallButton = null;

			// Each of the three switches fills one slot independently, using the same positions
			// per button kind. For example, (Yes, YesToAll, No) gives Yes at Left 10, Yes To All
			// at 120 and No at 230. Passing the same value twice adds two identical buttons.
			switch (showButton1)
			{
				case ShowButtons.Cancel:
					cButton = new Button()
					{
						Text = "Cancel",
						Left = 230,
						Width = 80,
						Top = 150
					};
					cButton.Click += ((sender, e) =>
					{
						// The choice is stored before Close, so it is already set when ShowDialog
						// returns at the end of the method.
						userChoice = UserSelection.Cancel;
						sForm.Close();
					});
					sForm.Controls.Add(cButton);
					break;

				case ShowButtons.NoToAll:
					nButton = new Button()
					{
						Text = "No to All",
						Left = 230,
						Width = 80,
						Top = 150
					};
					nButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.NoToAll;
						sForm.Close();
					});
					sForm.Controls.Add(nButton);
					break;
				case ShowButtons.Ok:
					okButton = new Button()
					{
						Text = "OK",
						Left = 10,
						Width = 80,
						Top = 150
					};
					okButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Ok;
						sForm.Close();
					});
					sForm.Controls.Add(okButton);
					break;
				case ShowButtons.YesNo:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 10,
						Width = 80,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);


					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;

				case ShowButtons.YesToAll:
					yestoallButton = new Button()
					{
						Text = "Yes To All",
						Left = 120,
						Width = 80,
						Top = 150
					};
					yestoallButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.YesToAll;
						sForm.Close();
					});
					sForm.Controls.Add(yestoallButton);
					break;

				case ShowButtons.Yes:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 10,
						Width = 80,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);
					break;

				case ShowButtons.No:
					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;
			}

			// Same button kinds and geometry as the first slot; only the parameter differs.
			switch (showButton2)
			{
				case ShowButtons.Cancel:
					cButton = new Button()
					{
						Text = "Cancel",
						Left = 230,
						Width = 80,
						Top = 150
					};
					cButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Cancel;
						sForm.Close();
					});
					sForm.Controls.Add(cButton);
					break;

				case ShowButtons.NoToAll:
					nButton = new Button()
					{
						Text = "No to All",
						Left = 230,
						Width = 80,
						Top = 150
					};
					nButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.NoToAll;
						sForm.Close();
					});
					sForm.Controls.Add(nButton);
					break;
				case ShowButtons.Ok:
					okButton = new Button()
					{
						Text = "OK",
						Left = 10,
						Width = 80,
						Top = 150
					};
					okButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Ok;
						sForm.Close();
					});
					sForm.Controls.Add(okButton);
					break;
				case ShowButtons.YesNo:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 10,
						Width = 80,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);


					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;

				case ShowButtons.YesToAll:
					yestoallButton = new Button()
					{
						Text = "Yes To All",
						Left = 120,
						Width = 80,
						Top = 150
					};
					yestoallButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.YesToAll;
						sForm.Close();
					});
					sForm.Controls.Add(yestoallButton);
					break;

				case ShowButtons.Yes:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 10,
						Width = 80,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);
					break;

				case ShowButtons.No:
					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;
			}

			// Unlike the first two slots, this slot places Ok at Left 200 with Width 50, and
			// places the Yes of YesNo at Left 100 with Width 50.
			switch (showButton3)
			{
				case ShowButtons.Cancel:
					cButton = new Button()
					{
						Text = "Cancel",
						Left = 230,
						Width = 80,
						Top = 150
					};
					cButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Cancel;
						sForm.Close();
					});
					sForm.Controls.Add(cButton);
					break;

				case ShowButtons.NoToAll:
					nButton = new Button()
					{
						Text = "No to All",
						Left = 230,
						Width = 80,
						Top = 150
					};
					nButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.NoToAll;
						sForm.Close();
					});
					sForm.Controls.Add(nButton);
					break;
				case ShowButtons.Ok:
					okButton = new Button()
					{
						Text = "OK",
						Left = 200,
						Width = 50,
						Top = 150
					};
					okButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Ok;
						sForm.Close();
					});
					sForm.Controls.Add(okButton);
					break;
				case ShowButtons.YesNo:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 100,
						Width = 50,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);


					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;

				case ShowButtons.YesToAll:
					yestoallButton = new Button()
					{
						Text = "Yes To All",
						Left = 120,
						Width = 80,
						Top = 150
					};
					yestoallButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.YesToAll;
						sForm.Close();
					});
					sForm.Controls.Add(yestoallButton);
					break;

				case ShowButtons.Yes:
					yesButton = new Button()
					{
						Text = "Yes",
						Left = 10,
						Width = 80,
						Top = 150
					};
					yesButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.Yes;
						sForm.Close();
					});
					sForm.Controls.Add(yesButton);
					break;

				case ShowButtons.No:
					noButton = new Button()
					{
						Text = "No",
						Left = 230,
						Width = 80,
						Top = 150
					};
					noButton.Click += ((sender, e) =>
					{
						userChoice = UserSelection.No;
						sForm.Close();
					});
					sForm.Controls.Add(noButton);
					break;
			}

			// The group box is added after the buttons, so it comes later in the form's control
			// collection.
			sForm.Controls.Add(sGroup);
			// ShowDialog blocks until a click handler or the title bar closes the form. No owner
			// window is passed here.
			sForm.ShowDialog();
			return userChoice;
		}

		///////////////////////////////////////////////////////
		public static void ShowMessageBox(String Title, Icon icon, String message)
		{
			// A 330x120 notice with one centred OK button. It is positioned manually at screen
			// point (4,4) rather than centred.
			Form sForm = new Form();
			sForm.Width = 330;
			sForm.Height = 120;
			sForm.Text = Title;
			sForm.Icon = icon;
			sForm.MaximizeBox = false;
			sForm.MinimizeBox = false;
			sForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			sForm.StartPosition = FormStartPosition.Manual;
			sForm.Location = new Point(4, 4);

			GroupBox sGroup = new GroupBox();
			sGroup.Text = "";
			// The label sits at the group box's origin, so the message text starts at the box's
			// top-left corner.
			sGroup.Location = new Point(40, 20);
			sGroup.Size = new Size(255, 30);

			Label sLabel = new Label();
			sLabel.Location = new Point(0, 0);
			sLabel.Size = new Size(260, 100);
			sLabel.Text = message;
			sGroup.Controls.Add(sLabel);

			Button okButton = null;

			okButton = new Button()
			{
				Text = "OK",
				Left = 120,
				Width = 80,
				Top = 60
			};
			// Clicking OK only closes the form, because this overload reports nothing back.
			okButton.Click += ((sender, e) =>
			{
				sForm.Close();
			});
			sForm.Controls.Add(okButton);

			sForm.Controls.Add(sGroup);
			sForm.ShowDialog();
		}

		///////////////////////////////////////////////////////
		public static UserSelection ShowMessageBox_2(String Title, Icon icon, String message)
		{
			// Same layout as the notice above, but with Cancel at Left 60 and OK at Left 160. The
			// result goes through the static UserChoice property, so the value remains readable
			// after the call.
			Form sForm = new Form();
			sForm.Width = 330;
			sForm.Height = 120;
			sForm.Text = Title;
			sForm.Icon = icon;
			sForm.MaximizeBox = false;
			sForm.MinimizeBox = false;
			sForm.FormBorderStyle = FormBorderStyle.FixedDialog;
			sForm.StartPosition = FormStartPosition.Manual;
			sForm.Location = new Point(4, 4);					

			GroupBox sGroup = new GroupBox();
			sGroup.Text = "";
			sGroup.Location = new Point(40, 20);
			sGroup.Size = new Size(255, 30);

			Label sLabel = new Label();
			sLabel.Location = new Point(0, 0);
			sLabel.Size = new Size(260, 100);
			sLabel.Text = message;
			sGroup.Controls.Add(sLabel);

			Button okButton = null;
			Button cancelButton = null;
			cancelButton = new Button()
			{
				Text = "Cancel",
				Left = 60,
				Width = 80,
				Top = 60
			};
			okButton = new Button()
			{
				Text = "OK",
				Left = 160,
				Width = 80,
				Top = 60
			};
			cancelButton.Click += ((sender, e) =>
			{
				// Writing through the property updates the shared static field, not a local.
				UserChoice = UserSelection.Cancel;
				sForm.Close();
			});

			okButton.Click += ((sender, e) =>
			{
				UserChoice = UserSelection.Ok;
				sForm.Close();
			});

			sForm.Controls.Add(cancelButton);
			sForm.Controls.Add(okButton);

			sForm.Controls.Add(sGroup);

			// Presetting Cancel stops a result left over from an earlier call from being returned
			// when no button is clicked.
			UserChoice = UserSelection.Cancel;
			// The currently active form becomes the owner of this dialog. When no form of the
			// application is active, ActiveForm is null and the dialog is shown without an owner.
			sForm.ShowDialog( Form.ActiveForm );

			// Closing through the title bar sets nothing, so this returns Cancel, the value
			// stored before the dialog opened.
			return UserChoice;
		}
		/// <summary>
		/// A plain wrapper over the static field. The public setter lets any code preset or
		/// overwrite the last result, and every caller in the process sees the same value.
		/// </summary>
		public static UserSelection UserChoice
		{
			get
			{
				return userChoice;
			}
			set
			{
				userChoice = value;
			}
		}

		///////////////////////////////////////////////////////
		public static void Empty(this DirectoryInfo directory)
		{
			// Extension method on DirectoryInfo. It first deletes the files directly inside the
			// directory, then deletes each subdirectory recursively through Delete(true). The
			// directory itself is kept. If any single deletion throws, the loops stop at that
			// point, leaving items already removed gone and the rest still in place.
			foreach (FileInfo file in directory.GetFiles())
			{
				file.Delete();
			}
			foreach (DirectoryInfo subDirectory in directory.GetDirectories())
			{
				// Passing true removes everything inside the subdirectory. Without it, Delete
				// throws on any subdirectory that is not empty.
				subDirectory.Delete(true);
			}
		}
	}
}
