/*
 * Evaluates a small arithmetic expression for one input value by recursive descent. MakeExpression
 * joins terms with + and -, Sentence applies *, /, letters and brackets within a term, and
 * GetNumber reads one factor. GetSubstring cuts out the text up to the matching close bracket for
 * a nested call. A letter stands for inputVal. isSuccess is passed by ref through every call so
 * any level can stop the evaluation. Parts written side by side with no operator, such as 2x or
 * 3(x+1), are multiplied.
 */
using System;
using System.Collections.Generic;
using ElvaVia.IO;
using ElvaVia;

namespace QualeRio.IO
{
    public class Function
    {
        private int devNumber = -1;
        private int chNo = -1;

        public Function(int devNumber)
        {
            this.devNumber = devNumber;
        }

        /// <summary>
        /// str is passed by ref but never reassigned; only index moves. Example "2*x+1" with
        /// inputVal 5: Sentence gives 2*5 = 10 and stops at '+', and the next Sentence adds 1,
        /// giving 11.
        /// </summary>
        public double MakeExpression(int chNo, ref string str, double inputVal, ref bool isSuccess)
        {
            this.chNo = chNo;
            int index = 0;
            double rst = Sentence(ref str, inputVal, ref index, ref isSuccess);
            if (!isSuccess)
                return 0;
                
            // A digit where an operator is expected multiplies in another term. Any character
            // other than a digit, +, - or ( ends the evaluation with 0 and isSuccess false, e.g. a
            // space or a stray ')'.
            while (index < str.Length && isSuccess)
            {
                if (!Char.IsDigit(str[index]))
                {
                    if (str[index] == '+')
                    {
                        index++;
                        rst += Sentence(ref str, inputVal, ref index, ref isSuccess);
                    }
                    else if (str[index] == '-')
                    {
                        index++;
                        // The whole following term is subtracted, so "10-2*3" gives 10 - 6 = 4.
                        rst -= Sentence(ref str, inputVal, ref index, ref isSuccess);
                    }
                    else if (str[index] == '(')
                    {
                        index++;
                        string sub_string = GetSubstring(ref str, ref index);
                        rst *= MakeExpression(chNo, ref sub_string, inputVal, ref isSuccess);

                        return rst;
                    }
                    else
                    {
                        isSuccess = false;
                        return 0;
                    }
                }
                else
                    rst *= Sentence(ref str, inputVal, ref index, ref isSuccess);
            }
            
            return rst;
        }
        
        public double Sentence(ref string str, double inputVal, ref int index, ref bool isSuccess)
        {
            double rst = GetNumber(ref str, inputVal, ref index, ref isSuccess);
            if (!isSuccess)
                return 0;

            while (index < str.Length && isSuccess)
            {
                if (str[index] == '*')
                {
                    index++;
                    rst *= GetNumber(ref str, inputVal, ref index, ref isSuccess);
                }
                else if (str[index] == '/')
                {
                    index = index + 1;
                    // A zero divisor is not checked and follows double rules, e.g. 1/0 gives
                    // positive infinity.
                    rst /= GetNumber(ref str, inputVal, ref index, ref isSuccess);
                }
                else if (char.IsLetter(str[index]))   // if ch =  x
                {
                    // Any letter counts as the input, not only x, so "3y" with inputVal 2 gives 6.
                    index = index + 1;
                    rst *= inputVal;
                }
                else if (str[index] == '(')
                {
                    index = index + 1;
                    string Sub_str = GetSubstring(ref str, ref index);
                    rst *= MakeExpression(chNo, ref Sub_str, inputVal, ref isSuccess);
                }
                else 
                {
                    // Stops at +, -, a digit or any other character and leaves index on it for
                    // MakeExpression to handle.
                    break;
                }
            }

            return rst;
        }
        
        /// <summary>
        /// Reads one factor at index; at the end of str it gives 0 with isSuccess false. The factor is either a
        /// bracketed subexpression or an optional letter followed by digits and an optional
        /// fraction. For "12.5" it builds 1, then 12, then 12 + 5 * 0.1 = 12.5.
        /// </summary>
        public double GetNumber(ref string str, double inputVal, ref int index, ref bool isSuccess)
        {
            double rst = 0;
            isSuccess = true;
            if (index >= str.Length)
            {
                isSuccess = false;
                return 0;
            }

            if (str[index] == '(')
            {
                index = index + 1;
                string Sub_str = GetSubstring(ref str, ref index);
                return MakeExpression(chNo, ref Sub_str, inputVal, ref isSuccess);
            }
            if (Char.IsLetter(str[index]))
            {
                index = index + 1;
                // A letter directly followed by digits multiplies them, so "x3" with inputVal 2
                // gives 6.
                if (index < str.Length && char.IsDigit(str, index))
                    return inputVal * GetNumber(ref str, inputVal, ref index, ref isSuccess);
                return inputVal;
            }
            while (index < str.Length && char.IsDigit(str, index))
            {
                rst = 10 * rst + Char.GetNumericValue(str[index]);
                index = index + 1;
            }
            if (index != str.Length && str[index] == '.')
            {
                double rate = 1;
                index = index + 1;
                while (index < str.Length && char.IsDigit(str, index))
                {
                    rate *= 0.1;
                    rst += Char.GetNumericValue(str[index]) * rate;
                    index = index + 1;
                }
            }
            return rst;
        }

        // 인자로 받은 string의 처음과 마지막 괄호를 없애줌
        public string GetSubstring(ref string str, ref int index)
        {
            string substring = "";
            int parenthesis = 0;
            // index arrives just past an opening bracket, and parenthesis counts nested pairs so
            // only a ')' at depth 0 ends the cut. For "(a+(b))*2" entered at 1, the result is
            // "a+(b)" and index is left on '*'.
            int start_index = index;
            while (index < str.Length)
            {
                if (str[index] == ')')
                {
                    if (parenthesis == 0)
                    {
                        char[] charArr = new char[index - start_index];
                        str.CopyTo(start_index, charArr, 0, charArr.Length);
                        substring = new string(charArr);
                        index = index + 1;
                        return substring;
                    }
                    parenthesis--;
                }
                else if (str[index] == '(')
                    parenthesis++;
                index = index + 1;
            }

            // With no matching close bracket, the loop runs to the end and returns an empty string
            // with index at str.Length; evaluating that empty text makes GetNumber report failure.
            return substring;
        }
    }
}
