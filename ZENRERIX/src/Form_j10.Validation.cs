using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Each failure returns false at once, so one call shows at most one message. A later field
        /// is not checked until every earlier field passes, so a user with several bad fields sees
        /// them reported one per call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool ValidateInput()
        {
            // Each field check runs the same three steps: test the field's text, show the message
            // for that field's string id, then pass the field to SelectControl before returning false. Add a
            // new check in the same form and at the place in the sequence where it should be
            // reported.
            if (TextEquals(GetControlText(textBox11), ""))
            {
                // Each check builds its message by passing a looked-up string with its own numeric
                // id through GetSuffixedName. A new check needs its own id so that its message
                // stays distinct.
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27192)));
                // The message is shown first and the field is selected second. Returning false
                // right after keeps the remaining checks from replacing this message with another
                // one.
                SelectControl(textBox11);
                return false;
            }
            // Text checks come in two kinds. Some fields only have to be non-empty. Others have to
            // satisfy IsPositiveInteger, and an empty field counts as a failure only if IsPositiveInteger rejects it.
            if (!IsPositiveInteger(GetControlText(textBox10)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27226)));
                SelectControl(textBox10);
                return false;
            }
            if (TextEquals(GetControlText(textBox9), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27264)));
                SelectControl(textBox9);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox8)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27298)));
                SelectControl(textBox8);
                return false;
            }
            if (TextEquals(GetControlText(textBox7), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27336)));
                SelectControl(textBox7);
                return false;
            }
            if (TextEquals(GetControlText(textBox6), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27366)));
                SelectControl(textBox6);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox5)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27396)));
                SelectControl(textBox5);
                return false;
            }
            // The checks do not follow the numeric order of the text box names: textBox5 is
            // followed by textBox27. A field's place in this sequence decides when it is reported,
            // so reordering these blocks changes which error the user sees first.
            if (TextEquals(GetControlText(textBox27), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27426)));
                SelectControl(textBox27);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox26)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27460)));
                SelectControl(textBox26);
                return false;
            }
            if (TextEquals(GetControlText(textBox25), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27498)));
                SelectControl(textBox25);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox24)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27532)));
                SelectControl(textBox24);
                return false;
            }
            if (TextEquals(GetControlText(textBox23), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27570)));
                SelectControl(textBox23);
                return false;
            }
            if (TextEquals(GetControlText(textBox22), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27600)));
                SelectControl(textBox22);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox21)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27630)));
                SelectControl(textBox21);
                return false;
            }
            if (TextEquals(GetControlText(textBox18), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27660)));
                SelectControl(textBox18);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox17)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27692)));
                SelectControl(textBox17);
                return false;
            }
            if (TextEquals(GetControlText(textBox16), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27728)));
                SelectControl(textBox16);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox15)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27760)));
                SelectControl(textBox15);
                return false;
            }
            if (TextEquals(GetControlText(textBox14), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27796)));
                SelectControl(textBox14);
                return false;
            }
            if (TextEquals(GetControlText(textBox13), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27824)));
                SelectControl(textBox13);
                return false;
            }
            if (!IsPositiveInteger(GetControlText(textBox12)))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27852)));
                SelectControl(textBox12);
                return false;
            }
            // This is the last of the string checks. From here on, each field's text goes through
            // ToNumber and is compared against a numeric limit.
            if (TextEquals(GetControlText(textBox30), ""))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27880)));
                SelectControl(textBox30);
                return false;
            }
            // Only values strictly above zero pass. For example, "0" fails and "0.5" passes. The
            // same rule covers textBox28 and textBox33 below.
            if (ToNumber(GetControlText(textBox29)) <= 0.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27906)));
                SelectControl(textBox29);
                return false;
            }
            if (ToNumber(GetControlText(textBox28)) <= 0.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27930)));
                SelectControl(textBox28);
                return false;
            }
            if (ToNumber(GetControlText(textBox33)) <= 0.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27954)));
                SelectControl(textBox33);
                return false;
            }
            double length = ToNumber(GetControlText(textBox2));
            // Zero is allowed here, but any other value below 500 is rejected. Tracing three
            // inputs: -1 fails on the first test, 250 fails on the second, and 0 passes because
            // the range check needs length > 0. The value 500 also passes, since the comparison is
            // strict.
            if (length < 0.0 || (length < 500.0 && length > 0.0))
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27984)));
                SelectControl(textBox2);
                return false;
            }
            // ToDoubleArray turns the field's text into a list of values, and each entry must be at least
            // 500. An empty list passes, because the loop never runs. The loop counts from 1, so
            // the entry checked each time is values[index - 1]. A change to the loop bounds has to
            // keep that offset.
            double[] values = (double[]) ToDoubleArray(GetControlText(textBox20));
            for (int index = 1; index <= values.Length; index++)
            {
                // The comparison is strict, so an entry of exactly 500 passes. With values {600,
                // 450}, index 1 checks 600 and passes, then index 2 checks 450 and fails. The
                // report then names textBox20 as a whole, not the failing entry.
                if (values[index - 1] < 500.0)
                {
                    ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28012)));
                    SelectControl(textBox20);
                    return false;
                }
            }
            // The limit is exclusive: 20 fails and 20.5 passes. textBox4 below uses the same limit
            // of 20.
            if (ToNumber(GetControlText(textBox1)) <= 20.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28038)));
                SelectControl(textBox1);
                return false;
            }
            if (ToNumber(GetControlText(textBox4)) <= 20.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28066)));
                SelectControl(textBox4);
                return false;
            }
            // This field and textBox19 below use a higher exclusive limit of 40. For example, 40
            // fails and 41 passes.
            if (ToNumber(GetControlText(textBox3)) <= 40.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28094)));
                SelectControl(textBox3);
                return false;
            }
            if (ToNumber(GetControlText(textBox19)) <= 40.0)
            {
                ShowMessage(GetSuffixedName(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28122)));
                SelectControl(textBox19);
                return false;
            }
            // This line is reached only when every check above has passed, so no message is shown
            // and no field is selected.
            return true;
        }
    }
}
