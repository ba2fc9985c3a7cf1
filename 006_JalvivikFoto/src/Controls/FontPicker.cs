/*
 * A combo box that lists the regular, bold and italic style of each installed font family and
 * draws each entry in its own font. The list is filled in OnCreateControl, except at design time.
 * Each entry is measured at 12 points with typographic string formatting. Sorting uses
 * FontItem.ToString, so the styles of one family sort together under the same name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using System.ComponentModel;

namespace Jalvivik.Foto.Controls
{
	public class FontPicker : ComboBox
	{
		class FontItem
		{
			public Font Font;
			public string Text;
			public SizeF Size;

			/// <summary>
			/// Because Sorted is on, the items are ordered by this name.
			/// </summary>
			public override string ToString()
			{
				return Font.Name;
			}
		}

		public FontPicker()
		{
			base.DrawMode = DrawMode.OwnerDrawFixed;
			Sorted = true;
			DropDownWidth = 350;
			DropDownHeight = 300;
			ItemHeight = 20;

			FontList = new List<FontItem>();

			// Trailing spaces are left out of measurement, so the measured width covers only the
			// visible text.
			FontStringFormat = new StringFormat(StringFormat.GenericTypographic);
			FontStringFormat.FormatFlags &= ~StringFormatFlags.MeasureTrailingSpaces;
		}
		/// <summary>
		/// Always reports OwnerDrawFixed and is hidden from designer serialization, so the
		/// owner-drawn mode cannot be changed from outside.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new DrawMode DrawMode
		{
			get
			{
				return DrawMode.OwnerDrawFixed;
			}
		}
		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			FontItem font = (FontItem)Items[e.Index];
			e.ItemWidth = (int)font.Size.Width;
			e.ItemHeight = (int)font.Size.Height;
		}
		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			// A negative index means there is no item to draw, so only the background is painted.
			if (e.Index < 0)
			{
				e.DrawBackground();
				return;
			}
			FontItem item = (FontItem)Items[e.Index];

			e.DrawBackground();
			e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
			e.Graphics.DrawString(
						item.Text, 
						item.Font, 
						new SolidBrush(Color.Black),
						e.Bounds.Location);
		}
		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			
			using (Graphics g = CreateGraphics())
			{
				float size = 12;
				
				g.TextRenderingHint = TextRenderingHint.AntiAlias;

				if (!DesignMode)
				{
					foreach (FontFamily family in FontFamily.Families)
					{							
						foreach (FontStyle style in new FontStyle[] {FontStyle.Regular, FontStyle.Bold, FontStyle.Italic})
						{
							// A style that the family lacks is skipped, so a family without bold
							// adds only its other styles.
							if (family.IsStyleAvailable(style))
							{
								FontItem font = new FontItem();
								font.Font = new Font(family.Name, size, style);
								font.Text = font.Font.Name;
								font.Size = g.MeasureString(
									font.Text, 
									font.Font, 
									new PointF(0, 0), 
									FontStringFormat);
								Items.Add(font);
								// MaxSize keeps the largest height and width measured so far
								// across all items.
								if (MaxSize.Height < font.Size.Height)
									MaxSize.Height = font.Size.Height;
								if (MaxSize.Width < font.Size.Width)
									MaxSize.Width = font.Size.Width;
							}
						}
					}
				}
			}
		}

		List<FontItem> FontList;
		StringFormat FontStringFormat;
		SizeF MaxSize;
	}
}
