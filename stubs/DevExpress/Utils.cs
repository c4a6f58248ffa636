// Stands in for DevExpress.Utils (DevExpress, not served) on plain Windows Forms: image collections, tooltips and
// formats only hold what the designers set. ListSource reads the rows of grid and look-up data sources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container.Add(this); }
        public ImageCollectionStreamer ImageStream { get; set; }
        public Images Images { get; } = new Images();
        public Size ImageSize { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ImageCollectionStreamer { }

    public class Images : List<Image>
    {
        public void SetKeyName(int index, string name) { }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    public class ToolTipItemCollection : List<ToolTipItem> { }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public struct PointFloat
    {
        public PointFloat(float x, float y) : this() { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }

    public class FormatInfo
    {
        public string FormatString { get; set; }
        public FormatType FormatType { get; set; }
    }

    public enum FormatType { None, DateTime }

    // Rows of a DataSource: a DataTable's DefaultView, a list as it is, any other sequence (an Entity Framework
    // query) enumerated once into a List<T> of its element type.
    internal static class ListSource
    {
        public static IList ToList(object source)
        {
            if (source == null) return null;
            if (source is DataTable table) return table.DefaultView;
            if (source is IList list) return list;
            Type seq = source.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var rows = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(seq == null ? typeof(object) : seq.GetGenericArguments()[0]));
            foreach (object row in (IEnumerable)source) rows.Add(row);
            return rows;
        }

        public static PropertyDescriptorCollection Fields(IList list)
        {
            return ListBindingHelper.GetListItemProperties(list);
        }

        public static object Get(object row, string field)
        {
            return row == null ? null : TypeDescriptor.GetProperties(row).Find(field ?? "", false)?.GetValue(row);
        }

        public static void Set(object row, string field, object value)
        {
            if (row is DataRowView view) view.Row[field] = value ?? DBNull.Value;
            else TypeDescriptor.GetProperties(row).Find(field, false)?.SetValue(row, value);
        }
    }
}
