using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using MarkupToPDF.Controls.Common;
using MarkupToPDF.Controls.Parsing;
using MarkupToPDF.Controls.Polygon;
using MarkupToPDF.Serialize.Core;
using MarkupToPDF.Serialize.S_Control;
using Xunit;

namespace BELRATO.Tests
{
    /// <summary>
    /// The stored form of a markup: "|DZ|" and the compressed JSON of its record, as the controls write it.
    /// </summary>
    public class MarkupTests
    {
        private static string Store(S_BaseControl record)
        {
            return "|DZ|" + JsonSerializerHelper.CompressString(record.JsonSerialize());
        }

        [Fact]
        public async Task AStoredRecordComesBackWithItsNamePointsAngleAndMemo()
        {
            var record = new S_SignControl
            {
                Name = "SignControl",
                StartPoint = new Point(10.5, 20),
                EndPoint = new Point(110, 70.25),
                PointSet = new List<Point> { new Point(10.5, 20), new Point(110, 70.25) },
                Angle = 90,
                Memo = "설계 확인",
                UserNumber = "U1"
            };
            string stored = Store(record);

            var back = await MarkupParser.GetBaseControlAsync(stored, CancellationToken.None);
            Assert.Equal("SignControl", back.Name);
            Assert.Equal(new Point(110, 70.25), back.EndPoint);
            Assert.Equal(record.PointSet, back.PointSet);
            Assert.Equal(90d, back.Angle);
            Assert.Equal("설계 확인", await MarkupParser.GetMemoAsync(stored));
        }

        [Fact]
        public async Task AnAngleStoredAsAnIntegerIsReadAsADouble()
        {
            string json = "{\"Name\":\"LineControl\",\"Angle\":45,\"StartPoint\":{\"_x\":1,\"_y\":2}}";
            var back = await MarkupParser.GetBaseControlAsync(JsonSerializerHelper.CompressString(json), CancellationToken.None);
            Assert.Equal(45d, back.Angle);
            Assert.Equal(new Point(1, 2), back.StartPoint);
        }

        [Fact]
        public void AFreehandStrokeComesBackWithItsPoints()
        {
            var stroke = new StylusPointSet { pointSet = new List<Point> { new Point(1, 2), new Point(3.5, 4) } };

            Assert.Equal(stroke.pointSet, stroke.JsonSerialize().JsonDeserialize<StylusPointSet>().pointSet);
        }

        [Fact]
        public void APointWithoutItsXIsRefused()
        {
            Assert.ThrowsAny<Exception>(() => "{\"Name\":\"SignControl\",\"StartPoint\":{\"_y\":2}}".JsonDeserialize<S_SignControl>());
        }

        [Fact]
        public void AStampComesBackWithTheSiteName()
        {
            string stamp = "<Canvas><TextBlock Text=\"dordalin approved\"/></Canvas>";

            string back = JsonSerializerHelper.UnCompressStamp(JsonSerializerHelper.CompressStamp(stamp));

            Assert.Equal(stamp.Replace("dordalin", CommonLib.Common.GetConfigString("Site", "NAME", "")), back);
            Assert.DoesNotContain("dordalin", back);
        }

        [Fact]
        public void EachUndoEventHasOneValueUnderItsNames()
        {
            // DeleteCommand, PasteCommand and TempFile record under the names on the left; Undo,
            // Redo and the markup list handle those on the right.
            Assert.Equal(MarkupToPDF.Common.Event_Type.Delete, MarkupToPDF.Common.Event_Type.Delete_Markup);
            Assert.Equal(MarkupToPDF.Common.Event_Type.Insert, MarkupToPDF.Common.Event_Type.Create_Markup);
            Assert.Equal(MarkupToPDF.Common.Event_Type.New, MarkupToPDF.Common.Event_Type.Insert);
            Assert.Equal(MarkupToPDF.Common.Event_Type.Modify, MarkupToPDF.Common.Event_Type.Update);
            Assert.NotEqual(MarkupToPDF.Common.Event_Type.Insert, MarkupToPDF.Common.Event_Type.Delete);
        }

        [Fact]
        public void TextKindsAreTheOnesTheMarkupListSearches()
        {
            // The text and arrow-text controls store the kinds on the left; the markup list reads
            // text records under those on the right.
            Assert.Equal(ControlType.Rectangler, ControlType.Text);
            Assert.Equal(ControlType.ArrowTxtLine, ControlType.ArrowText);
            Assert.NotEqual(ControlType.Rectangle, ControlType.Text);
        }
    }
}
