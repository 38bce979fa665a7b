/*
 * Formats digits typed into an input field as a phone number of the form (ddd) ddd-dddd. It
 * inserts the brackets, space and dash itself and rejects any non-digit character.
 */
using UnityEngine;


namespace TMPro
{
    [System.Serializable]
    public class TMP_PhoneNumberValidator : TMP_InputValidator
    {

        // Custom text input validation function
        public override char Validate(ref string text, ref int pos, char ch)
        {
            // Logs a message on every call, including for rejected characters.
            Debug.Log("Trying to validate...");

            // Allow numbers only
            if (ch < 48 || ch > 57) return (char)0;

            int length = text.Length;

            // Only the iteration where i equals the current length appends anything, so the digit
            // always goes at the end whatever pos was on entry. Earlier iterations only overwrite
            // pos, which ends up equal to the new text length. For example, "(55" (length 3) plus
            // '5' becomes "(555) " with pos 6.
            for (int i = 0; i < length + 1; i++)
            {
                switch (i)
                {
                    case 0:
                        if (i == length) text = '(' + ch.ToString();
                        pos = 2; break;
                    case 1:
                        if (i == length) text = text + ch.ToString();
                        pos = 2; break;
                    case 2:
                        if (i == length) text = text + ch.ToString();
                        pos = 3; break;
                    case 3:
                        if (i == length) text = text + ch.ToString() + ") ";
                        pos = 6; break;
                    case 4:
                        // Cases 4, 5 and 9 handle text that stops short of a separator, so the
                        // missing ") ", " " or "-" is added before the digit; for example, "(555"
                        // plus '1' gives "(555) 1".
                        if (i == length) text = text + ") " + ch.ToString();
                        pos = 7; break;
                    case 5:
                        if (i == length) text = text + " " + ch.ToString();
                        pos = 7; break;
                    case 6:
                        if (i == length) text = text + ch.ToString();
                        pos = 7; break;
                    case 7:
                        if (i == length) text = text + ch.ToString();
                        pos = 8; break;
                    case 8:
                        if (i == length) text = text + ch.ToString() + '-';
                        pos = 10; break;
                    case 9:
                        if (i == length) text = text + '-' + ch.ToString();
                        pos = 11; break;
                    case 10:
                        if (i == length) text = text + ch.ToString();
                        pos = 11; break;
                    case 11:
                        if (i == length) text = text + ch.ToString();
                        pos = 12; break;
                    case 12:
                        if (i == length) text = text + ch.ToString();
                        pos = 13; break;
                    case 13:
                        // At 14 characters the number is complete. Longer text matches no case, so
                        // text is left unchanged, pos stays 14 from this case, and ch is still
                        // returned.
                        if (i == length) text = text + ch.ToString();
                        pos = 14; break;
                }
            }

            return ch;
        }
    }
}
