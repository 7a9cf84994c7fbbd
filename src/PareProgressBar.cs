/*
 * A WPF control that holds a Type, a Value and a Maximum as dependency properties and takes its
 * look from a default style keyed to its own class. Maximum depends on Type: in pare state the
 * wrapper always reads and writes 2700, and only lesson state uses the stored number.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace winsched
{
    public class PareProgressBar : Control
    {
        public enum State
        {
            pare,
            lesson
        }

        // Объявляем свойство зависимости "Type"
        public static readonly DependencyProperty TypeProperty = DependencyProperty.RegisterAttached(
            "Type", typeof(State), typeof(PareProgressBar), new FrameworkPropertyMetadata(State.pare));

        // Обертка CLR для свойства зависимости "Type"
        public State Type
        {
            get { return (State)GetValue(TypeProperty); }
            set { SetValue(TypeProperty, value); }
        }

        // Объявляем свойство зависимости "Value"
        public static readonly DependencyProperty ValueProperty = DependencyProperty.RegisterAttached(
            "Value", typeof(double), typeof(PareProgressBar), new FrameworkPropertyMetadata(0D));

        // Обертка CLR для свойства зависимости "Value"
        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        // Объявляем свойство зависимости "Maximum"
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.RegisterAttached(
            "Maximum", typeof(int), typeof(PareProgressBar), new FrameworkPropertyMetadata(2700));

        // Обертка CLR для свойства зависимости "Maximum"
        public int Maximum
        {
            // For example, in pare state setting Maximum to 3600 stores 2700, and reading gives
            // 2700. XAML and bindings call SetValue directly, though, so the stored value that
            // templates see can still differ.
            get { if (Type == State.lesson) return (int)GetValue(MaximumProperty); else return 2700; }
            set { if (Type == State.lesson) SetValue(MaximumProperty, value); else SetValue(MaximumProperty, 2700); }
        }

        static PareProgressBar()
        {
            // This makes WPF look up a style keyed to this type; without it, the control would not
            // pick up a template of its own.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(PareProgressBar),
                new FrameworkPropertyMetadata(typeof(PareProgressBar)));
        }
    }
}
