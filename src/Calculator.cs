using System;
using System.Globalization;

namespace RpnCalc
{
    /// <summary>
    /// Takes the keys of an RPN calculator into MyStack; see KeyState for the keys
    /// </summary>
    class Calculator
    {
        private MyStack stack = new MyStack();
        private KeyState state = KeyState.Unknown;
        private string keyed = "";

        /// <summary>
        /// Acts on one key; any other key changes nothing
        /// </summary>
        public void Press(char key)
        {
            if (char.IsDigit(key) || key == '.')
            {
                if (state != KeyState.KeyingNumbers)
                    keyed = "";
                if (key != '.' || keyed.IndexOf('.') < 0)
                    keyed += key;
                state = KeyState.KeyingNumbers;
                return;
            }
            if ("\r+-*/Rp".IndexOf(key) < 0)
                return;
            // A number being keyed is pushed first; ENT with none pushes the current item again.
            if (state == KeyState.KeyingNumbers)
                stack.Push(double.Parse("0" + keyed, CultureInfo.InvariantCulture));
            else if (key == '\r')
                stack.Push(stack.Peek());
            switch (key)
            {
                case '\r':
                    state = KeyState.JustPushed;
                    break;
                case 'R':
                    stack.Roll();
                    state = KeyState.JustPopped;
                    break;
                case 'p':
                    stack.Push(Math.PI);
                    state = KeyState.JustPied;
                    break;
                default:
                    double b = stack.Pop();
                    double a = stack.Pop();
                    stack.Push(key == '+' ? a + b : key == '-' ? a - b : key == '*' ? a * b : a / b);
                    state = KeyState.JustOpped;
                    break;
            }
        }
        /// <summary>
        /// The stack from bottom to top between brackets, then the current value
        /// </summary>
        public string Display()
        {
            Array items = stack.ToArray();
            Array.Reverse(items);
            string line = "[ ";
            foreach (double item in items)
                line += item.ToString(CultureInfo.InvariantCulture) + " ";
            if (state == KeyState.KeyingNumbers)
                return line + "] " + keyed;
            return line + "] " + stack.Peek().ToString(CultureInfo.InvariantCulture);
        }
    }
}
