using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Tekla.Structures.Dialog;

namespace ZENRERIX
{
    public partial class Form_j10 : ApplicationFormBase
    {
        /// <summary>
        /// Checks the dialog fields in a fixed order and stops at the first failure. It shows one
        /// warning, moves focus to that field and returns false. Returns true only if every check
        /// passes, so the order of the checks decides which field the user is sent to first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool tQxHOZJrb()
        {
            // Each field check runs the same three steps: test the field's text, show the message
            // for that field's string id, then pass the field to no before returning false. Add a
            // new check in the same form and at the place in the sequence where it should be
            // reported.
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox11), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27192)));
                no(textBox11);
                return false;
            }
            // Text checks come in two kinds. Some fields only have to be non-empty. Others have to
            // satisfy np, and an empty field counts as a failure only if np rejects it.
            if (!np(bQv7AxIdElVglgkiZds(textBox10)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27226)));
                no(textBox10);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox9), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27264)));
                no(textBox9);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox8)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27298)));
                no(textBox8);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox7), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27336)));
                no(textBox7);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox6), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27366)));
                no(textBox6);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox5)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27396)));
                no(textBox5);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox27), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27426)));
                no(textBox27);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox26)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27460)));
                no(textBox26);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox25), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27498)));
                no(textBox25);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox24)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27532)));
                no(textBox24);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox23), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27570)));
                no(textBox23);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox22), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27600)));
                no(textBox22);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox21)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27630)));
                no(textBox21);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox18), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27660)));
                no(textBox18);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox17)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27692)));
                no(textBox17);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox16), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27728)));
                no(textBox16);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox15)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27760)));
                no(textBox15);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox14), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27796)));
                no(textBox14);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox13), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27824)));
                no(textBox13);
                return false;
            }
            if (!np(bQv7AxIdElVglgkiZds(textBox12)))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27852)));
                no(textBox12);
                return false;
            }
            if (evKvNAIliAFTq8Tqs6s(bQv7AxIdElVglgkiZds(textBox30), ""))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27880)));
                no(textBox30);
                return false;
            }
            // These three sizes must be strictly positive. A value of zero fails just as a
            // negative value does.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox29)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27906)));
                no(textBox29);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox28)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27930)));
                no(textBox28);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox33)) <= 0.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27954)));
                no(textBox33);
                return false;
            }
            // Zero is allowed here and passes. Any other value must be at least 500. For example,
            // 0 passes, 500 passes, 499.9 fails and -1 fails. This differs from the list entries
            // below, where zero is rejected.
            double length = MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox2));
            if (length < 0.0 || (length < 500.0 && length > 0.0))
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(27984)));
                no(textBox2);
                return false;
            }
            // nq turns the field's text into a list of values, and each entry must be at least
            // 500. An empty list passes, because the loop never runs. The loop counts from 1, so
            // the entry checked each time is values[index - 1]. A change to the loop bounds has to
            // keep that offset.
            double[] values = (double[]) nq(bQv7AxIdElVglgkiZds(textBox20));
            for (int index = 1; index <= values.Length; index++)
            {
                if (values[index - 1] < 500.0)
                {
                    GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28012)));
                    no(textBox20);
                    return false;
                }
            }
            // The limit here is exclusive, so the value must be greater than 20. A value of
            // exactly 20.0 fails.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox1)) <= 20.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28038)));
                no(textBox1);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox4)) <= 20.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28066)));
                no(textBox4);
                return false;
            }
            // The value must be greater than 40. A value of exactly 40.0 fails. The last two
            // checks use the same limit of 40 as each other, and the two before them share the
            // limit of 20.
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox3)) <= 40.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28094)));
                no(textBox3);
                return false;
            }
            if (MsPZMnI6NZShAPiuC4K(bQv7AxIdElVglgkiZds(textBox19)) <= 40.0)
            {
                GpQoRPI1GyfhjlkSLl7(sQLbyx36g(HDq2fcVn6AMiW91bXM.Bm5xLebfnEYI8GSKJv.lMZFeCUfc(28122)));
                no(textBox19);
                return false;
            }
            return true;
        }
    }
}
