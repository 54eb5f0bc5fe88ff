/*
 * An image source that draws an enum value as a font glyph: setting Icon triggers UpdateIcon,
 * which turns the value into a one-character string through Helper and stores it as the Glyph. The
 * constructors chain to set size, color, font family and icon.
 */
using System;
using Xamarin.Forms;

namespace IconFontHelper
{
	public class IconImageSource<T> : FontImageSource where T : System.Enum
	{
		public static BindableProperty IconProperty = BindableProperty.Create(
			"Icon",
			typeof(T),
			typeof(IconImageSource<T>),
			default(T),
			propertyChanged: UpdateIcon);

		public T Icon
		{
			get { return (T)GetValue(IconProperty); }
			set { SetValue(IconProperty, value); }
		}

		public IconImageSource()
		{
			Size = 30;
			Color = Color.Black;
			// Sets the glyph for default(T) before any Icon has been assigned.
			UpdateGlyph(Icon);
		}

		public IconImageSource(string fontFamily) : this()
		{
			FontFamily = fontFamily;
		}

		public IconImageSource(T icon, string fontFamily) : this(fontFamily)
		{
			Icon = icon;
		}

		/// <summary>
		/// Returns this so that calls can be chained after construction.
		/// </summary>
		public virtual IconImageSource<T> WithColor(Color color)
		{
			Color = color;

			return this;
		}

		void UpdateGlyph(T icon)
		{
			Glyph = Helper.IconToString(icon);
		}

		static void UpdateIcon(BindableObject bindable, object oldValue, object newValue)
		{
			// Ignores bindables of any other type.
			GetInstance(bindable)?.UpdateGlyph((T)newValue);
		}

		static IconImageSource<T> GetInstance(BindableObject bindable)
		{
			return bindable as IconImageSource<T>;
		}
	}
}
