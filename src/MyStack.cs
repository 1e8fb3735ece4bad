using System;
using System.Collections;

namespace RpnCalc
{
    /// <summary>
    /// much like a regular Stack
    /// lastPop allows reading the top value, see Peek
    /// </summary>
    class MyStack
    {
        private System.Collections.Stack stack;
        private double lastPop;

        private void Init()
        {
            stack = new System.Collections.Stack();
        }
        public MyStack()
        {
            Init();
        }
        public Array ToArray()
        {
            return stack.ToArray();
        }
        /// <summary>
        /// Moves the top item to the bottom of the stack
        /// </summary>
        public void Roll()
        {
            int size = stack.Count;
            if (size == 0)
                return;
            // Top to bottom 3,2,1 pops into items as [3,2,1]; pushing 3, then 1, then 2 leaves
            // 2,1,3.
            double[] items = new double[size];
            for (int i = 0; i < size; i++)
            {
                items[i] = (double)stack.Pop();
            }
            stack.Push(items[0]);
            for (int j = size - 1; j > 0; j--)
            {
                stack.Push(items[j]);
            }
        }
        /// <summary>
        /// The 'current' item
        /// </summary>
        public double Peek()
        {
            // On an empty stack this returns the last popped value, which is 0 before any pop.
            if (stack.Count > 0)
                return (double)stack.Peek();
            else
                return lastPop;
        }
        public double Pop()
        {
            // An empty Pop leaves lastPop unchanged and returns it again.
            if (stack.Count > 0)
                lastPop = (double)stack.Pop();
            return lastPop;
        }
        public void Push(double value)
        {
            stack.Push(value);
        }
    }
}
