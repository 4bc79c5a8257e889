/*
 * Evaluates a channel's formula text for one input value by recursive descent. MakeExpression adds
 * and subtracts terms, Sentence multiplies and divides within a term, GetNumber reads one factor,
 * and GetSubstring cuts out a bracketed group for a nested MakeExpression. Any letter stands for
 * the input value. All methods advance one index passed by reference. On a character the parser
 * cannot use, or on a group with no closing bracket, it clears that channel's formula in
 * Device.CurrentDevice and turns isFormulaUsing off.
 */
using System;

namespace QualeRio.IO.AI
{
    public class Function
    {
        /// <summary>
        /// Set by every MakeExpression call and read by the other methods when they reach the
        /// channel, so MakeExpression has to be the entry point. Until then the field stays -1.
        /// </summary>
        int chNo = -1;
        private int devNumber = -1;

        public Function(int devNumber)
        {   //생성자
            this.devNumber = devNumber;
        }

        /// <summary>
        /// Example with input 4: for "2+3*x" it reads 2 as the first term, and '+' then adds the
        /// term 3*4, giving 14. A leading minus works because GetNumber reads nothing as 0, so "-3"
        /// gives 0-3.
        /// </summary>
        public double MakeExpression(int chNo, ref string str, double inputVal, ref bool isSuccess) //표현식 만들기
        {
            this.chNo = chNo;
            int index = 0;
            double ret = Sentence(ref str, inputVal, ref index, ref isSuccess);

            if (!isSuccess)
                return 0;   //Sentence로부터 의도적으로 빠져나왔다면 루틴 종료

            while (index < str.Length) //마지막 문자까지 진행
            {
                // A digit here follows a term that ended on a group, so "x(2)3" with input 4 gives
                // 4*2*3 = 24.
                if (char.IsDigit(str[index])) //문자 조정
                    ret *= Sentence(ref str, inputVal, ref index, ref isSuccess);
                else
                    switch (str[index])
                    {
                        case '+':
                            index++;
                            // A trailing operator leaves isSuccess false while ret keeps its
                            // value, so "3+" returns 3.
                            ret += Sentence(ref str, inputVal, ref index, ref isSuccess);
                            break;
                        case '-':
                            index++;
                            ret -= Sentence(ref str, inputVal, ref index, ref isSuccess);
                            break;
                        case '(':
                            index++;
                            string substr = GetSubstring(ref str, ref index);
                            ret *= MakeExpression(chNo, ref substr, inputVal, ref isSuccess);
                            return ret;
                        // Any other character, such as ')' or a space, switches the channel's
                        // formula off and returns the value read so far.
                        default:
                            //Formula using check
                            Device.CurrentDevice.aiList[devNumber].chList[chNo].formula = "";
                            Device.CurrentDevice.aiList[devNumber].chList[chNo].isFormulaUsing = false;
                            return ret;

                    }
            }

            return ret;
        }

        /// <summary>
        /// Reads one term and leaves index on the first character it does not handle, which
        /// MakeExpression then reads.
        /// </summary>
        public double Sentence(ref string str, double inputVal, ref int index, ref bool isSuccess) //문장(각 항)
        {
            double ret, number;
            ret = GetNumber(ref str, inputVal, ref index, ref isSuccess);

            if (!isSuccess)
                return 0;   //GetNumber로부터 의도적으로 빠져나왔다면 루틴 종료

            while (index < str.Length)
                if (str[index] == '*')
                {
                    index++;
                    number = GetNumber(ref str, inputVal, ref index, ref isSuccess);
                    ret = ret * number;
                }
                else if (str[index] == '/')
                {
                    index++;
                    number = GetNumber(ref str, inputVal, ref index, ref isSuccess);
                    // Division by zero follows double rules and yields infinity or NaN instead of
                    // throwing.
                    ret = ret / number;
                }
                else if (char.IsLetter(str[index]))
                {
                    // Each letter multiplies by the input again, so "2xx" with input 3 gives 18.
                    index++;
                    ret *= inputVal;
                }
                else if (str[index] == '(')
                {
                    index++;
                    string substr = GetSubstring(ref str, ref index);
                    ret = ret * MakeExpression(chNo, ref substr, inputVal, ref isSuccess);
                }
                else
                {
                    break;
                }
            return ret;
        }

        /// <summary>
        /// Reads one factor: a group, an optional leading letter (the input value), then digits and
        /// an optional fraction. A letter followed by digits multiplies them, so "x5" with input 3
        /// gives 15. An empty string or index at the end reports failure and returns 0.
        /// </summary>
        public double GetNumber(ref string str, double inputVal, ref int index, ref bool isSuccess) //소수점 단위 계산
        {
            double ret = 0;
            // Reset on every call, so an earlier failure can be cleared. In "1+2*()+3" the empty
            // group fails, but the later read of 3 sets the flag back, and the result is 4.
            isSuccess = true;
            if (index >= str.Length)
            {
                isSuccess = false;
                return 0;
            }
            if (str[index] == '(')
            {
                index++;
                string substr = GetSubstring(ref str, ref index);
                return MakeExpression(chNo, ref substr, inputVal, ref isSuccess);
            }

            //문자는 입력값으로 변환
            if (char.IsLetter(str[index]))
            {
                ret = inputVal;
                index++;
                if (index < str.Length && Char.IsDigit(str, index))
                    return ret * GetNumber(ref str, inputVal, ref index, ref isSuccess);
            }
            //마지막 자리 탐색(부호조사 포함) => 전체 수 확인
            while (index < str.Length && Char.IsDigit(str, index))
            {
                ret = 10 * ret + Char.GetNumericValue(str[index]);
                index++;
            }

            // A fraction after a letter is added, not multiplied, so "x.5" with input 3 gives 3.5.
            if (index == str.Length || str[index] != '.') //소수점 없으면 ret끝
                return ret;

            double rate = 1;
            index++;

            //소수점 발견시 역순 소수점 탐색 => 소수점 아래 수 확인
            while (index < str.Length && Char.IsDigit(str, index))
            {
                rate *= 0.1;
                ret += Char.GetNumericValue(str[index]) * rate;
                index++;
            }
            return ret;
        }

        /// <summary>
        /// Expects index just past an opening '(' and counts nesting until the matching ')'. It
        /// returns the text between the brackets and leaves index after the ')'. For "(1+(2))*3" it
        /// returns "1+(2)" with index on '*'.
        /// </summary>
        public string GetSubstring(ref string str, ref int index)
        {
            string ret = "";
            int count = 0, begin = index;
            while (index < str.Length)
            {
                if (str[index] == ')')
                {
                    if (count == 0)
                    {
                        char[] buf = new char[index - begin];
                        str.CopyTo(begin, buf, 0, buf.Length);
                        ret = new string(buf);
                        index++;
                        return ret;
                    }
                    else
                        count--;
                }
                else if (str[index] == '(')
                    count++;
                index++;
            }

            // With no matching ')', it switches the formula off and returns an empty string with
            // index at the end, so the nested evaluation fails.
            Device.CurrentDevice.aiList[devNumber].chList[chNo].formula = "";
            Device.CurrentDevice.aiList[devNumber].chList[chNo].isFormulaUsing = false;

            return ret;
        }
    }
}
