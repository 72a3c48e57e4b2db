/*
 * Attached properties that give a RadPasswordBox two behaviours from markup or code. Setting
 * IsFocused stores the new value in the box's Tag, then focuses or unfocuses the box at once if it
 * is loaded, or on its first Loaded event otherwise, where SetFocus reads the Tag. Setting
 * SendPasswordToPromptResult to true subscribes the box's PasswordChanged, so every change copies
 * the password into the PromptResult of the RadPrompt that contains it. Both callbacks cast the
 * target to RadPasswordBox, so attaching either property to any other element throws an
 * InvalidCastException.
 */
#region Imports
using Telerik.Windows.Controls;

using System.Windows;
using System.Windows.Input;

#endregion

namespace BELRATO.Controls
{
    public static class PasswordBoxUtilities
    {
        #region Setters
        #region IsFocused
        /// <summary>
        /// <see cref="DependencyProperty"/> which determines whether the <see cref="RadPasswordBox"/> should get focus automatically.
        /// Default value is <c>false</c>.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.RegisterAttached("IsFocused",
            typeof(bool),
            typeof(PasswordBoxUtilities),
            new PropertyMetadata(new PropertyChangedCallback(OnIsFocusedChanged)));

        /// <summary>
        /// Retrieves the value of the <see cref="IsFocusedProperty"/>.
        /// </summary>
        /// <param name="obj">
        /// The dependency object that contains the <see cref="IsFocusedProperty"/>.
        /// </param>
        public static bool GetIsFocused(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsFocusedProperty);
        }

        /// <summary>
        /// Sets the value of the <see cref="IsFocusedProperty"/>.
        /// </summary>
        /// <param name="obj">
        /// The dependency object which contains the <see cref="IsFocusedProperty"/> dependency property.
        /// </param>
        /// <param name="value">
        /// The value which will be set.
        /// </param>
        public static void SetIsFocused(DependencyObject obj, bool value)
        {
            obj.SetValue(IsFocusedProperty, value);
        }
        #endregion

        #region SendPasswordToPromptResult
        /// <summary>
        /// <see cref="DependencyProperty"/> which determines whether to automatically send the password to PromptResult.
        /// </summary>
        public static readonly DependencyProperty SendPasswordToPromptResultProperty =
            DependencyProperty.RegisterAttached("SendPasswordToPromptResult",
            typeof(bool),
            typeof(PasswordBoxUtilities),
            new PropertyMetadata(new PropertyChangedCallback(OnSendPasswordToPromptResult)));
        public static bool GetSendPasswordToPromptResult(DependencyObject obj)
        {
            return (bool)obj.GetValue(SendPasswordToPromptResultProperty);
        }

        public static void SetSendPasswordToPromptResult(DependencyObject obj, bool value)
        {
            obj.SetValue(SendPasswordToPromptResultProperty, value);
        }
        #endregion
        #endregion

        #region Event Handlers
        private static void OnIsFocusedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadPasswordBox passBox = (RadPasswordBox)d;
            // The value is kept in Tag so the deferred Loaded handler acts on the latest setting;
            // this replaces whatever Tag held before.
            passBox.Tag = e.NewValue;

            if (passBox.IsLoaded)
            {
                SetFocus(passBox);
            }
            else
            {
                // Before the box is loaded, the change is deferred to its Loaded event.
                passBox.Loaded += PassBox_Loaded;
            }
        }

        private static void OnSendPasswordToPromptResult(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadPasswordBox passBox = (RadPasswordBox)d;

            // Removing first keeps at most one subscription: setting true twice does not copy the
            // password twice, and setting false leaves none.
            passBox.PasswordChanged -= PassBox_PasswordChanged;
            if ((bool)e.NewValue)
            {
                passBox.PasswordChanged += PassBox_PasswordChanged;
            }
        }

        private static void PassBox_Loaded(object sender, RoutedEventArgs e)
        {
            RadPasswordBox passBox = (RadPasswordBox)sender;

            SetFocus(passBox);

            // Unsubscribes after the first load so later reloads do not refocus the box.
            passBox.Loaded -= PassBox_Loaded;
        }

        private static void PassBox_PasswordChanged(object sender, RoutedEventArgs e)
        {
            RadPasswordBox passBox = (RadPasswordBox)sender;

            // Finds the RadPrompt enclosing the box.
            RadPrompt prompt = passBox.ParentOfType<RadPrompt>();

            prompt.PromptResult = passBox.Password;
        }
        #endregion

        #region Methods
        private static void SetFocus(RadPasswordBox passBox)
        {
            // A Tag that is not a bool, for example one set elsewhere, leaves focus untouched.
            if (passBox.Tag != null && passBox.Tag is bool)
            {
                bool focus = (bool)passBox.Tag;
                if (focus)
                {
                    Focus(passBox);
                }
                else
                {
                    RemoveFocus(passBox);
                }
            }
          
        }

        private static void Focus(RadPasswordBox passBox)
        {
            passBox.Focus();
        }

        private static void RemoveFocus(RadPasswordBox passBox)
        {
            // Keyboard focus is cleared only when this box holds it, so focus on another element
            // is left alone.
            if (passBox.IsFocused)
            {
                Keyboard.ClearFocus();
            }
        }
        #endregion
    }
}
