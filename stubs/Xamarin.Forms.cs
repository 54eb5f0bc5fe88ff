// Stand-in for the Xamarin.Forms members called here; its package is not served here.
using System;
using System.Collections;

namespace Xamarin.Forms
{
	public enum Color { Black, Red }

	public class BindableProperty
	{
		internal object DefaultValue;
		internal Action<BindableObject, object, object> PropertyChanged;

		public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue, Action<BindableObject, object, object> propertyChanged)
		{
			return new BindableProperty { DefaultValue = defaultValue, PropertyChanged = propertyChanged };
		}
	}

	public class BindableObject
	{
		readonly Hashtable values = new Hashtable();

		public object GetValue(BindableProperty property)
		{
			return values.ContainsKey(property) ? values[property] : property.DefaultValue;
		}

		public void SetValue(BindableProperty property, object value)
		{
			var oldValue = GetValue(property);
			values[property] = value;
			// Fires the callback even when the value is unchanged, unlike Xamarin.Forms, which
			// skips equal values.
			property.PropertyChanged?.Invoke(this, oldValue, value);
		}
	}

	public class FontImageSource : BindableObject
	{
		public double Size { get; set; }
		public Color Color { get; set; }
		public string FontFamily { get; set; }
		public string Glyph { get; set; }
	}
}
