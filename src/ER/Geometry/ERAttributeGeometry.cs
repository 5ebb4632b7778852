/*
 * Renders one entity attribute as a single line of text, "name: datatype", followed by " (PK)" and
 * " (FK)" where they apply. GetAttributeFullText builds that string from the attached
 * ERAttributeLogic. GetElementSize measures the string with the element font, so the client area
 * is exactly as large as the text. Draw fills the client rectangle, shifted by x and y, and then
 * writes the same text into it. Only the Client part has a size and position; other parts report
 * empty values.
 */
using ERConstructor.ER.Geometry;
using System.Drawing;
using System.Xml.Serialization;
using ERConstructor.ER.Logic;

namespace ERConstructor.ER.Geometry
{
   public class ERAttributeGeometry  : GenericGeometry
    {
       [XmlIgnore()]
       public new ERAttributeLogic Logic
       {
           get { return base.Logic as ERAttributeLogic; }
           set { base.Logic = value; }
       }
       public string GetAttributeFullText()
       {
           // "?" stands in when no domain is set; e.g. attribute Id with no domain that is both
           // primary and foreign key gives "Id: ? (PK) (FK)".
           string attrDatatype = "?";

           if (this.Logic.Domain != null)
               attrDatatype = this.Logic.Domain.GetFullDatatypeDefinition("Logical");

           string result = this.Logic.Logical.Name + ": " + attrDatatype;

           if (this.Logic.IsPrimaryKey)
               result += " (PK)";

           if (this.Logic.IsForeignKey)
               result += " (FK)";

           return result;
       }

       public override Size GetElementSize(Graphics g, ElementPart part)
       {
           switch (part)
           {
               case ElementPart.Client:
                   return g.MeasureString(this.GetAttributeFullText(), this.ElementFont).ToSize();

               default:
                   return Size.Empty;
           }
       }

       public override Point GetElementPosition(Graphics g, ElementPart part)
       {
           switch (part)
           {
               case ElementPart.Client:
                   // Position is returned as is; Draw adds its own x, y offset on top of it.
                   return new Point(this.Position.X, this.Position.Y);

               default:
                   return Point.Empty;
           }
       }



       public override void Draw(Graphics g, int x, int y, GeometryDrawParams drawParams)
       {
           g.SmoothingMode = drawParams.SmoothingMode;
           g.TextRenderingHint = drawParams.TextRenderingMode;
           Rectangle selfRect = this.GetElementRect(g, ElementPart.Client);
           selfRect.Offset(x, y);

           if (this.BackColor != Color.Empty)
           {
               SolidBrush backBrush = new SolidBrush(this.BackColor);

               g.FillRectangle(backBrush, selfRect);
               backBrush.Dispose();
           }

           if (Selected)
           {
               // The selection overlay paints both shade colours in turn on a rectangle one pixel
               // shorter, before the text, so the text stays on top.
               selfRect.Height -= 1;
               for (int i = 0; i <= 1; i++)
               {
                   System.Drawing.Brush shadeBrush = new SolidBrush(i == 0 ?  Consts.Colors.SHADE_COLOR_1 : Consts.Colors.SHADE_COLOR_2);
                   g.FillRectangle(shadeBrush, selfRect);
                   shadeBrush.Dispose();
               }
           }

           SolidBrush fontBrush = new SolidBrush(FontColor);
           g.DrawString(this.GetAttributeFullText(), this.ElementFont, fontBrush, selfRect.Left, selfRect.Top);
           fontBrush.Dispose();
       }
    }
}
