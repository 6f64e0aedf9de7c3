/*
 * A WPF text box whose template holds an inner text box, an error icon and a border that anchors
 * an adorner bubble holding the error message. Typing happens in the inner box. Each key release
 * checks its text against the Rule pattern and the empty-value setting to set IsError. The outer
 * Text, and through its default two-way binding the bound source, is written only on Enter, on
 * each key when LiveUpdate is on, or when the inner box loses keyboard focus. IsError and the
 * externally set IsServerError both run UpdateVisuals, which rebuilds the bubble, fades it in or
 * out and toggles the icon.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Media = System.Windows.Media;

namespace Sellaza.Wpf.TextBoxEx
{
	[TemplatePart(Name = ErrorIconName, Type = typeof(System.Windows.Controls.TextBox))]
	[TemplatePart(Name = InnerTextName, Type = typeof(TextBox))]
	[TemplatePart(Name = AdornerPlaceHolderName, Type = typeof(Border))]
	public class TextBoxEx : TextBox
	{
		/// <summary>
		/// These names must match the element names in the control template, since GetTemplateChild
		/// finds parts only by name; a missing part leaves its field null.
		/// </summary>
		public const string ErrorIconName = "Part_Icon";
		public const string InnerTextName = "Part_InnerTextBox";
		public const string AdornerPlaceHolderName = "Part_AdornerPlaceHolder";

		//Ссылка на внутренний TextBox
		private TextBox _innerTextBox;

		//Ссылка на иконку
		private Path _errorIcon;

		//Слой для всплывашки с ошибкой
		private AdornerLayer _popUpLayer;

		//Ссылка на ободковую область за пределами темплейта
		private Border _adornerPlaceHolder;

		//Регулярка по умолчанию пропускает любой ввод
		private Regex _regexRule = new Regex("");

		#region IsError
		/// <summary>
		/// Only this class can write IsError, through this key. The changed callback runs
		/// UpdateVisuals, and it fires only when the value actually flips, so setting true again
		/// while already true leaves the bubble as it is.
		/// </summary>
		private static readonly DependencyPropertyKey IsErrorPropertyKey = DependencyProperty.RegisterReadOnly(
			"IsError",
			typeof(bool),
			typeof(TextBoxEx),
			new FrameworkPropertyMetadata(false, IsErrorChanged));

		//Ошибка в данных
		public static readonly DependencyProperty IsErrorProperty = IsErrorPropertyKey.DependencyProperty;

		public bool IsError
		{
			get => (bool)GetValue(IsErrorProperty);
			protected set => SetValue(IsErrorPropertyKey, value);
		}

		private static void IsErrorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			textBoxEx?.UpdateVisuals();
		}

		#endregion
		#region IsServerError
		/// <summary>
		/// Set from outside the control and drives the same UpdateVisuals as IsError; when both
		/// flags are true the bubble shows ErrorText rather than ServerErrorText.
		/// </summary>
		public static DependencyProperty IsServerErrorProperty = DependencyProperty.Register(
			"IsServerError",
			typeof(bool),
			typeof(TextBoxEx),
			new PropertyMetadata(false, IsServerErrorChanged));

		//Server ошибка в данных
		public bool IsServerError
		{
			get => (bool)GetValue(IsServerErrorProperty);
			set => SetValue(IsServerErrorProperty, value);
		}

		private static void IsServerErrorChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			textBoxEx?.UpdateVisuals();
		}

		#endregion
		#region IsAnyError
		private static readonly DependencyPropertyKey IsAnyErrorPropertyKey = DependencyProperty.RegisterReadOnly(
			"IsAnyError",
			typeof(bool),
			typeof(TextBoxEx),
			new FrameworkPropertyMetadata(false));

		//Ошибка в данных
		public static readonly DependencyProperty IsAnyErrorProperty = IsAnyErrorPropertyKey.DependencyProperty;

		public bool IsAnyError
		{
			get => (bool)GetValue(IsAnyErrorProperty);
			protected set => SetValue(IsAnyErrorPropertyKey, value);
		}
		#endregion
		#region Rule

		//Правило валидации поля
		public static DependencyProperty RuleProperty = DependencyProperty.Register(
			"Rule",
			typeof(string),
			typeof(TextBoxEx),
			new PropertyMetadata(null, OnRuleChanged));

		public string Rule
		{
			get => (string)GetValue(RuleProperty);
			set => SetValue(RuleProperty, value);
		}

		/// <summary>
		/// Replaces the compiled pattern and checks the current Text against the new pattern only.
		/// IsMatch is unanchored, so the rule \d accepts "a1"; a rule like ^\d+$ is needed to
		/// demand digits only. A pattern the Regex constructor rejects throws here, and so does a
		/// null rule.
		/// </summary>
		private static void OnRuleChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			if (!(obj is TextBoxEx textBoxEx)) return;
			var rule = (string)args.NewValue;
			textBoxEx._regexRule = new Regex(rule);

			textBoxEx.SetValue(IsErrorPropertyKey, !textBoxEx._regexRule.IsMatch(textBoxEx.Text));
		}

		#endregion
		#region Error

		//Текст ошибки
		public static DependencyProperty ErrorTextProperty = DependencyProperty.Register(
			"ErrorText",
			typeof(string),
			typeof(TextBoxEx),
			new PropertyMetadata(null, ErrorTextChanged));

		public string ErrorText
		{
			get => (string)GetValue(ErrorTextProperty);
			set => SetValue(ErrorTextProperty, value);
		}

		//Разрешен ли пустой текст?
		public static DependencyProperty IsEmptyAllowedProperty = DependencyProperty.Register(
			"IsEmptyAllowed",
			typeof(bool),
			typeof(TextBoxEx),
			new PropertyMetadata(true, IsEmptyAllowedChanged));

		public bool IsEmptyAllowed
		{
			get => (bool)GetValue(IsEmptyAllowedProperty);
			set => SetValue(IsEmptyAllowedProperty, value);
		}

		/// <summary>
		/// Only an empty Text is judged again: IsError becomes the opposite of the new value, so
		/// setting IsEmptyAllowed to false on an empty box sets IsError to true. A non-empty Text
		/// keeps its IsError until the next Text change.
		/// </summary>
		private static void IsEmptyAllowedChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			if (!(obj is TextBoxEx textBoxEx)) return;
			if (string.IsNullOrEmpty(textBoxEx.Text))
				textBoxEx.SetValue(IsErrorPropertyKey, !(bool)args.NewValue);
		}

		//Текст сервер-отвалидации
		public static DependencyProperty ServerErrorTextProperty = DependencyProperty.Register(
			"ServerErrorText",
			typeof(string),
			typeof(TextBoxEx),
			new PropertyMetadata(null, ServerErrorTextChanged));

		public string ServerErrorText
		{
			get => (string)GetValue(ServerErrorTextProperty);
			set => SetValue(ServerErrorTextProperty, value);
		}

		//Максимальная ширина всплывашки
		public static DependencyProperty PopUpMaxWidthProperty = DependencyProperty.Register(
			"PopUpMaxWidth",
			typeof(double),
			typeof(TextBoxEx),
			new PropertyMetadata(double.PositiveInfinity, PopUpMaxWidthChanged));

		public double PopUpMaxWidth
		{
			get => (double)GetValue(PopUpMaxWidthProperty);
			set => SetValue(PopUpMaxWidthProperty, value);
		}

		//Показывать иконку?
		public static DependencyProperty ShowIconProperty = DependencyProperty.Register(
			"ShowIcon",
			typeof(bool),
			typeof(TextBoxEx),
			new PropertyMetadata(true, ShowIconChanged));

		public bool ShowIcon
		{
			get => (bool)GetValue(ShowIconProperty);
			set => SetValue(ShowIconProperty, value);
		}

		//Расположение всплывающей подсказки ошибки: вверху - "up", внизу - "down"
		public static DependencyProperty HintPositionProperty = DependencyProperty.Register(
			"HintPosition",
			typeof(string),
			typeof(TextBoxEx),
			new PropertyMetadata("up", HintPositionChanged));

		public string HintPosition
		{
			get => (string)GetValue(HintPositionProperty);
			set => SetValue(HintPositionProperty, value);
		}

		/// <summary>
		/// These popup-setting callbacks rebuild only while a bubble exists (_popUpLayer is
		/// non-null); otherwise the new value is read when CreateAdornerLayer next builds one.
		/// </summary>
		private static void ErrorTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			if (textBoxEx?._popUpLayer != null)
				textBoxEx.UpdatePopUp();
		}

		private static void ServerErrorTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			if (textBoxEx?._popUpLayer != null)
				textBoxEx.UpdatePopUp();
		}

		private static void PopUpMaxWidthChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			if (textBoxEx?._popUpLayer != null)
				textBoxEx.UpdatePopUp();
		}

		/// <summary>
		/// ShowIcon goes through UpdateVisuals because it affects both the icon's visibility and
		/// the inner box's padding.
		/// </summary>
		private static void ShowIconChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			textBoxEx?.UpdateVisuals();
		}

		private static void HintPositionChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			if (textBoxEx?._popUpLayer != null)
				textBoxEx.UpdatePopUp();
		}

		#endregion
		#region SelectAllOnFocus

		//Разрешает выбор всего текста при получении фокуса
		public static DependencyProperty SelectAllOnFocusProperty = DependencyProperty.Register(
			"SelectAllOnFocus",
			typeof(bool),
			typeof(TextBoxEx),
			new PropertyMetadata(false));

		public bool SelectAllOnFocus
		{
			get => (bool)GetValue(SelectAllOnFocusProperty);
			set => SetValue(SelectAllOnFocusProperty, value);
		}
		#endregion
		#region LiveUpdate

		//Разрешает обновление текста при каждом отпускании клавиши
		public static DependencyProperty LiveUpdateProperty = DependencyProperty.Register(
			"LiveUpdate",
			typeof(bool),
			typeof(TextBoxEx),
			new PropertyMetadata(false));

		public bool LiveUpdate
		{
			get => (bool)GetValue(LiveUpdateProperty);
			set => SetValue(LiveUpdateProperty, value);
		}

		#endregion

		/// <summary>
		/// DefaultStyleKey makes WPF use the default style keyed by TextBoxEx, which supplies the
		/// template with the named parts.
		/// </summary>
		static TextBoxEx()
		{
			DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBoxEx), new FrameworkPropertyMetadata(typeof(TextBoxEx)));

			// Text metadata is replaced so the control keeps TextBox's coerce callback but adds
			// InternalTextChanged, binds two-way by default and pushes to the source on every Text
			// change. Since Text is written only on Enter, with LiveUpdate, or on focus loss,
			// those are the moments the bound source sees new text.
			var metadata = TextProperty.GetMetadata(typeof(TextBox));
			TextProperty.OverrideMetadata(typeof(TextBoxEx), new FrameworkPropertyMetadata(string.Empty,
				FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, InternalTextChanged,
				metadata.CoerceValueCallback, true, System.Windows.Data.UpdateSourceTrigger.PropertyChanged));
		}

		/// <summary>
		/// Runs for any change of the outer Text, whether from a binding or from the inner box
		/// committing its text.
		/// </summary>
		private static void InternalTextChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
		{
			var textBoxEx = obj as TextBoxEx;
			// Every Text change sets IsError from the pattern and the empty-value rule.
			if (textBoxEx != null) textBoxEx.SetValue(IsErrorPropertyKey, !textBoxEx._regexRule.IsMatch(textBoxEx.Text)
				|| (!textBoxEx.IsEmptyAllowed && string.IsNullOrEmpty(textBoxEx.Text)));
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// Focus that lands on the control itself is forwarded to the inner box, where typing
			// happens.
			GotFocus += (sender, args) => { _innerTextBox.Focus(); };

			// Visibility is set here too because IsError can already be true before the template
			// exists, when UpdateVisuals had no icon to update.
			_errorIcon = (Path)GetTemplateChild(ErrorIconName);
			if (_errorIcon != null)
			{
				_errorIcon.Visibility = ShowIcon && (IsError || IsServerError) ? Visibility.Visible : Visibility.Collapsed;
			}

			_innerTextBox = (System.Windows.Controls.TextBox)GetTemplateChild(InnerTextName);
			if (_innerTextBox != null)
			{
				_innerTextBox.GotFocus += InnerTextBox_GotFocus;
				_innerTextBox.PreviewKeyUp += InnerTextBox_PreviewKeyUp;
				// PreviewLostKeyboardFocus is raised before focus moves on, so the inner text is
				// committed to Text as focus leaves.
				_innerTextBox.PreviewLostKeyboardFocus += InnerTextBox_LostFocus;
			}

			// Without this border no bubble can be built, since CreateAdornerLayer returns early.
			_adornerPlaceHolder = (Border)GetTemplateChild(AdornerPlaceHolderName);
		}

		/// <summary>
		/// Shows again the error bubble that InnerTextBox_LostFocus faded out, then selects all
		/// text or puts the caret after the last character.
		/// </summary>
		private void InnerTextBox_GotFocus(object sender, RoutedEventArgs e)
		{
			var obj = sender as System.Windows.Controls.TextBox;
			if (obj == null) return;
			if (IsError || IsServerError)
				FadePopUp(0, 1);
			if (SelectAllOnFocus)
				obj.SelectAll();
			else
				obj.CaretIndex = int.MaxValue;
		}

		private void InnerTextBox_PreviewKeyUp(object sender, KeyEventArgs e)
		{
			var obj = sender as System.Windows.Controls.TextBox;
			if (obj == null) return;

			// IsError is recomputed from the inner box, with the required-value check, on every
			// key release.
			IsError = !_regexRule.IsMatch(obj.Text) || (!IsEmptyAllowed && string.IsNullOrEmpty(obj.Text));

			// Example with LiveUpdate off: typing "12" leaves Text unchanged while IsError follows
			// the keys, and pressing Return copies "12" into Text. With LiveUpdate on, every key
			// release copies the text.
			if (e.Key != Key.Return && !LiveUpdate) return;

			Text = obj.Text;

			if (e.Key != Key.Return) return;

			// Clearing focus makes the inner box lose keyboard focus, which runs
			// InnerTextBox_LostFocus and fades the bubble; Focus then asks for focus on this
			// control, which the GotFocus handler passes back to the inner box.
			Keyboard.ClearFocus();
			Focus();
		}

		/// <summary>
		/// Commits the inner text to Text, which runs InternalTextChanged and updates the bound
		/// source; the bubble fades out but the error flags stay as they are.
		/// </summary>
		private void InnerTextBox_LostFocus(object sender, RoutedEventArgs e)
		{
			var obj = sender as System.Windows.Controls.TextBox;
			if (obj == null) return;

			Text = obj.Text;
			if (IsError || IsServerError)
				FadePopUp(1, 0);
		}

		//Создает всплывашку в месте placeHolder
		private void CreateAdornerLayer()
		{
			// With no placeholder, _popUpLayer is left untouched, so a null layer stays null.
			if (_adornerPlaceHolder == null) return;

			// GetAdornerLayer searches the placeholder's visual ancestors; when none has a layer
			// this is null and the final Add is skipped.
			_popUpLayer = AdornerLayer.GetAdornerLayer(_adornerPlaceHolder);

			// The bubble shows ErrorText when IsError is set, else ServerErrorText, else an empty
			// string; the TextBlock is capped at PopUpMaxWidth and ends longer text with an
			// ellipsis. The triangle geometry below is 12 wide and 6 tall, with its point at the
			// bottom.
			var popupText = new Border
			{
				Background = new SolidColorBrush(Colors.White),
				CornerRadius = new CornerRadius(3),
				Padding = new Thickness(5),
				FlowDirection = FlowDirection.LeftToRight,
				HorizontalAlignment = HorizontalAlignment.Stretch,
				Child = new TextBlock
				{
					Text = IsError ? ErrorText : IsServerError ? ServerErrorText : "",
					Foreground = new SolidColorBrush(Colors.Black),
					Padding = new Thickness(2),
					MaxWidth = PopUpMaxWidth,
					TextTrimming = TextTrimming.CharacterEllipsis
				}
			};

			StackPanel popup;

			// HintPosition must not be null here. Any value but "up", in any letter case, builds
			// the downward layout: the triangle first, rotated 180 degrees so its point faces up,
			// then the bubble. For "up" the bubble comes first, lifted by a negative top margin,
			// with the unrotated triangle under it pointing down.
			if (HintPosition.ToLower() != "up")
			{
				var path = new System.Windows.Shapes.Path
				{
					HorizontalAlignment = HorizontalAlignment.Left,
					Data = Media.Geometry.Parse("M0,0 L6,6 L12,0 z"),
					Fill = new SolidColorBrush(Colors.White),
					Margin = new Thickness(10, 32, 0, 0),
					VerticalAlignment = VerticalAlignment.Top,
					LayoutTransform = new RotateTransform(180)
				};

				popup = new StackPanel();
				popup.Children.Add(path);
				popup.Children.Add(new Border
				{
					VerticalAlignment = VerticalAlignment.Top,
					Margin = new Thickness(0, -2, 0, 0),
					Child = popupText
				});
			}
			else
			{
				popup = new StackPanel();
				popup.Children.Add(new Border
				{
					VerticalAlignment = VerticalAlignment.Top,
					Margin = new Thickness(0, -32, 0, 0),
					Child = popupText
				});
				popup.Children.Add(new System.Windows.Shapes.Path
				{
					Data = Media.Geometry.Parse("M0,0 L6,6 L12,0 z"),
					Fill = new SolidColorBrush(Colors.White),
					Margin = new Thickness(10, -7, 0, 0),
					VerticalAlignment = VerticalAlignment.Top
				});
			}

			// The whole stack becomes the adorner for the placeholder; UpdatePopUp and FadePopUp
			// find it again through GetAdorners on the same element.
			var adornerContentPresenter = new AdornerContentPresenter(_adornerPlaceHolder, popup);

			_popUpLayer?.Add(adornerContentPresenter);
		}

		//Обновленеи отображения ошибки
		private void UpdatePopUp()
		{
			//Уничтожить слой и создать новый
			var adorners = _popUpLayer?.GetAdorners(_adornerPlaceHolder);
			// GetAdorners returns null when the element has no adorners.
			if (adorners != null)
			{
				foreach (var adorner in adorners)
				{
					_popUpLayer.Remove(adorner);
				}
			}

			// Rebuilding is how changed texts, width or position reach the bubble.
			CreateAdornerLayer();
		}

		//Исчезновение/появление всплывашки во время появления/исчезновения ошибки в полe
		private void FadePopUp(double from, double to)
		{
			// A hidden bubble has a null layer, so showing it first builds it again.
			if (_popUpLayer == null)
				UpdatePopUp();

			// The layer is kept in a local because the field is nulled below before the 200 ms
			// animations finish, and the Completed handlers still need it to remove their
			// adorners.
			var layer = _popUpLayer;
			var adorners = layer?.GetAdorners(_adornerPlaceHolder);
			if (adorners != null)
			{
				foreach (var adorner in adorners)
				{
					var animation = new System.Windows.Media.Animation.DoubleAnimation()
					{
						From = from,
						To = to,
						Duration = new Duration(TimeSpan.FromMilliseconds(200)),
						AutoReverse = false
					};
					if (to == 0)
						animation.Completed += (s, e) => layer.Remove(adorner);
					// Each adorner gets its own animation instance.
					adorner.BeginAnimation(OpacityProperty, animation);
				}
			}

			// Hiding removes the bubble once it has faded and drops the layer reference, so the
			// next show rebuilds it through UpdatePopUp.
			if (to == 0)
			{
				_popUpLayer = null;
			}
		}

		//Обновление видимости иконки ошибки
		private void UpdateVisuals()
		{
			// The bubble is rebuilt on every call, even with no error, then fades in when either
			// flag is set and out otherwise. Example: IsError turning true builds a bubble with
			// ErrorText and animates opacity 0 to 1; turning false with no server error rebuilds
			// it with empty text, fades 1 to 0 and removes it.
			UpdatePopUp();
			if (_popUpLayer != null)
			{
				FadePopUp((IsError || IsServerError) ? 0 : 1, (IsError || IsServerError) ? 1 : 0);
			}
			if (_errorIcon != null)
			{
				_errorIcon.Visibility = ShowIcon && (IsError || IsServerError) ? Visibility.Visible : Visibility.Collapsed;
			}
			if (_innerTextBox != null)
			{
				// The right padding of 23 applies under the same condition as the icon's
				// visibility.
				_innerTextBox.Padding = ShowIcon && (IsError || IsServerError) ? new Thickness(0, 0, 23, 0) : new Thickness(0);
			}
		}
	}
}
