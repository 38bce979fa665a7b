using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class separateRotation : MonoBehaviour
{
	/// <summary>
	/// Calls Application.Quit, then fetches the rjDataController component from datacontroller,
	/// stores it in rjdncont and calls its rjsaveHintValues. The component is looked up again on
	/// every call rather than cached ahead of time.
	/// </summary>
	public void rjQuit()
	{
		Application.Quit();
		this.rjdncont = this.datacontroller.GetComponent<rjDataController>();
		this.rjdncont.rjsaveHintValues();
	}

	/// <summary>
	/// Quick variant: immediateFlag makes rjRotateMe1 skip its animation loop. StartCoroutine runs
	/// a coroutine up to its first yield before it returns, so the whole turn completes inside
	/// separateRotate, including regrouping the pieces and clearing rotating. Resetting the flag
	/// afterwards leaves no turn half done, and the next quick call passes the !rotating check.
	/// Every rjquickrotate method below uses these same three steps with another move letter or
	/// direction.
	/// </summary>
	public void rjquickrotateRight()
	{
		this.immediateFlag = true;
		this.separateRotate("R", true);
		this.immediateFlag = false;
	}

	/// <summary>
	/// Passing false picks the opposite tag remap and angle sign in rjRotate. The undo entry
	/// written for this turn is "R", which is the inverse of this move.
	/// </summary>
	public void rjquickrotateRightPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("R", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateLeft()
	{
		this.immediateFlag = true;
		this.separateRotate("L", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateLeftPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("L", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateTop()
	{
		this.immediateFlag = true;
		this.separateRotate("T", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateTopPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("T", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateBottom()
	{
		this.immediateFlag = true;
		this.separateRotate("D", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateBottomPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("D", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateBack()
	{
		this.immediateFlag = true;
		this.separateRotate("B", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateBackPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("B", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateFront()
	{
		this.immediateFlag = true;
		this.separateRotate("F", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateFrontPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("F", false);
		this.immediateFlag = false;
	}

	/// <summary>
	/// Slice turn: M's slots form the middle column of the cube. separateRotate lists them in the
	/// same order as L's slots, so M and L turn the same way for the same flag.
	/// </summary>
	public void rjquickrotateM()
	{
		this.immediateFlag = true;
		this.separateRotate("M", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateMPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("M", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateE()
	{
		this.immediateFlag = true;
		this.separateRotate("E", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateEPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("E", false);
		this.immediateFlag = false;
	}

	public void rjquickrotateS()
	{
		this.immediateFlag = true;
		this.separateRotate("S", true);
		this.immediateFlag = false;
	}

	public void rjquickrotateSPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("S", false);
		this.immediateFlag = false;
	}

	/// <summary>
	/// Wide turn: separateRotate loads the right face together with the slice beside it and routes
	/// them to rj_rjRotate. rjRotateMe5 also checks immediateFlag, so both layers finish within
	/// this call.
	/// </summary>
	public void rjquickrotate_r()
	{
		this.immediateFlag = true;
		this.separateRotate("r", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_rPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("r", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_l()
	{
		this.immediateFlag = true;
		this.separateRotate("l", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_lPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("l", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_t()
	{
		this.immediateFlag = true;
		this.separateRotate("t", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_tPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("t", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_d()
	{
		this.immediateFlag = true;
		this.separateRotate("d", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_dPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("d", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_b()
	{
		this.immediateFlag = true;
		this.separateRotate("b", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_bPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("b", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_f()
	{
		this.immediateFlag = true;
		this.separateRotate("f", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_fPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("f", false);
		this.immediateFlag = false;
	}

	/// <summary>
	/// Whole-cube turn through rj_rjRotate_full, which retags all 27 pieces. A following R
	/// therefore acts on whichever pieces now sit in the R slots.
	/// </summary>
	public void rjquickrotate_X()
	{
		this.immediateFlag = true;
		this.separateRotate("X", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_XPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("X", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_Y()
	{
		this.immediateFlag = true;
		this.separateRotate("Y", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_YPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("Y", false);
		this.immediateFlag = false;
	}

	public void rjquickrotate_Z()
	{
		this.immediateFlag = true;
		this.separateRotate("Z", true);
		this.immediateFlag = false;
	}

	public void rjquickrotate_ZPrime()
	{
		this.immediateFlag = true;
		this.separateRotate("Z", false);
		this.immediateFlag = false;
	}

	/// <summary>
	/// Animated variant that leaves immediateFlag untouched, so it is normally false. The turn then
	/// runs over several frames and rotating stays true until it ends, and separateRotate ignores
	/// any other turn request made in the meantime.
	/// </summary>
	public void rjrotateRight()
	{
		this.separateRotate("R", true);
	}

	public void rjrotateRightPrime()
	{
		this.separateRotate("R", false);
	}

	public void rjrotateLeft()
	{
		this.separateRotate("L", true);
	}

	public void rjrotateLeftPrime()
	{
		this.separateRotate("L", false);
	}

	public void rjrotateTop()
	{
		this.separateRotate("T", true);
	}

	public void rjrotateTopPrime()
	{
		this.separateRotate("T", false);
	}

	public void rjrotateBottom()
	{
		this.separateRotate("D", true);
	}

	public void rjrotateBottomPrime()
	{
		this.separateRotate("D", false);
	}

	public void rjrotateBack()
	{
		this.separateRotate("B", true);
	}

	public void rjrotateBackPrime()
	{
		this.separateRotate("B", false);
	}

	public void rjrotateFront()
	{
		this.separateRotate("F", true);
	}

	public void rjrotateFrontPrime()
	{
		this.separateRotate("F", false);
	}

	public void rjrotateM()
	{
		this.separateRotate("M", true);
	}

	public void rjrotateMPrime()
	{
		this.separateRotate("M", false);
	}

	public void rjrotateE()
	{
		this.separateRotate("E", true);
	}

	public void rjrotateEPrime()
	{
		this.separateRotate("E", false);
	}

	public void rjrotateS()
	{
		this.separateRotate("S", true);
	}

	public void rjrotateSPrime()
	{
		this.separateRotate("S", false);
	}

	public void rjrotate_r()
	{
		this.separateRotate("r", true);
	}

	public void rjrotate_rPrime()
	{
		this.separateRotate("r", false);
	}

	public void rjrotate_l()
	{
		this.separateRotate("l", true);
	}

	public void rjrotate_lPrime()
	{
		this.separateRotate("l", false);
	}

	public void rjrotate_t()
	{
		this.separateRotate("t", true);
	}

	public void rjrotate_tPrime()
	{
		this.separateRotate("t", false);
	}

	public void rjrotate_d()
	{
		this.separateRotate("d", true);
	}

	public void rjrotate_dPrime()
	{
		this.separateRotate("d", false);
	}

	public void rjrotate_b()
	{
		this.separateRotate("b", true);
	}

	public void rjrotate_bPrime()
	{
		this.separateRotate("b", false);
	}

	public void rjrotate_f()
	{
		this.separateRotate("f", true);
	}

	public void rjrotate_fPrime()
	{
		this.separateRotate("f", false);
	}

	public void rjrotate_X()
	{
		this.separateRotate("X", true);
	}

	public void rjrotate_XPrime()
	{
		this.separateRotate("X", false);
	}

	public void rjrotate_Y()
	{
		this.separateRotate("Y", true);
	}

	public void rjrotate_YPrime()
	{
		this.separateRotate("Y", false);
	}

	public void rjrotate_Z()
	{
		this.separateRotate("Z", true);
	}

	public void rjrotate_ZPrime()
	{
		this.separateRotate("Z", false);
	}

	public void rjtestrot()
	{
		this.rjrotateEPrime();
	}

	public void rjAlgorithmExecute(string[] algorithm)
	{
		foreach (string a in algorithm)
		{
			if (a == "R")
			{
				this.rjquickrotateRight();
			}
			if (a == "L")
			{
				this.rjquickrotateLeft();
			}
			if (a == "T")
			{
				this.rjquickrotateTop();
			}
			if (a == "D")
			{
				this.rjquickrotateBottom();
			}
			if (a == "F")
			{
				this.rjquickrotateFront();
			}
			if (a == "B")
			{
				this.rjquickrotateBack();
			}
			if (a == "M")
			{
				this.rjquickrotateM();
			}
			if (a == "E")
			{
				this.rjquickrotateE();
			}
			if (a == "S")
			{
				this.rjquickrotateS();
			}
			if (a == "r")
			{
				this.rjquickrotate_r();
			}
			if (a == "l")
			{
				this.rjquickrotate_l();
			}
			if (a == "t")
			{
				this.rjquickrotate_t();
			}
			if (a == "d")
			{
				this.rjquickrotate_d();
			}
			if (a == "f")
			{
				this.rjquickrotate_f();
			}
			if (a == "b")
			{
				this.rjquickrotate_b();
			}
			if (a == "X")
			{
				this.rjquickrotate_X();
			}
			if (a == "Y")
			{
				this.rjquickrotate_Y();
			}
			if (a == "Z")
			{
				this.rjquickrotate_Z();
			}
			if (a == "RI")
			{
				this.rjquickrotateRightPrime();
			}
			if (a == "LI")
			{
				this.rjquickrotateLeftPrime();
			}
			if (a == "TI")
			{
				this.rjquickrotateTopPrime();
			}
			if (a == "DI")
			{
				this.rjquickrotateBottomPrime();
			}
			if (a == "FI")
			{
				this.rjquickrotateFrontPrime();
			}
			if (a == "BI")
			{
				this.rjquickrotateBackPrime();
			}
			if (a == "MI")
			{
				this.rjquickrotateMPrime();
			}
			if (a == "EI")
			{
				this.rjquickrotateEPrime();
			}
			if (a == "SI")
			{
				this.rjquickrotateSPrime();
			}
			if (a == "R'")
			{
				this.rjquickrotateRightPrime();
			}
			if (a == "L'")
			{
				this.rjquickrotateLeftPrime();
			}
			if (a == "T'")
			{
				this.rjquickrotateTopPrime();
			}
			if (a == "D'")
			{
				this.rjquickrotateBottomPrime();
			}
			if (a == "F'")
			{
				this.rjquickrotateFrontPrime();
			}
			if (a == "B'")
			{
				this.rjquickrotateBackPrime();
			}
			if (a == "M'")
			{
				this.rjquickrotateMPrime();
			}
			if (a == "E'")
			{
				this.rjquickrotateEPrime();
			}
			if (a == "S'")
			{
				this.rjquickrotateSPrime();
			}
			if (a == "rI")
			{
				this.rjquickrotate_rPrime();
			}
			if (a == "lI")
			{
				this.rjquickrotate_lPrime();
			}
			if (a == "tI")
			{
				this.rjquickrotate_tPrime();
			}
			if (a == "dI")
			{
				this.rjquickrotate_dPrime();
			}
			if (a == "fI")
			{
				this.rjquickrotate_fPrime();
			}
			if (a == "bI")
			{
				this.rjquickrotate_bPrime();
			}
			if (a == "XI")
			{
				this.rjquickrotate_XPrime();
			}
			if (a == "YI")
			{
				this.rjquickrotate_YPrime();
			}
			if (a == "ZI")
			{
				this.rjquickrotate_ZPrime();
			}
			if (a == "r'")
			{
				this.rjquickrotate_rPrime();
			}
			if (a == "l'")
			{
				this.rjquickrotate_lPrime();
			}
			if (a == "t'")
			{
				this.rjquickrotate_tPrime();
			}
			if (a == "d'")
			{
				this.rjquickrotate_dPrime();
			}
			if (a == "f'")
			{
				this.rjquickrotate_fPrime();
			}
			if (a == "b'")
			{
				this.rjquickrotate_bPrime();
			}
			if (a == "X'")
			{
				this.rjquickrotate_XPrime();
			}
			if (a == "Y'")
			{
				this.rjquickrotate_YPrime();
			}
			if (a == "Z'")
			{
				this.rjquickrotate_ZPrime();
			}
		}
	}

	/// <summary>
	/// Runs the inverse of T d R T as an example. The array is reversed to T R d T, and each token
	/// is then inverted, so the turns played are T' R' d' T'.
	/// </summary>
	public void rjtestforwork()
	{
		this.alg = new string[]
		{
			"T",
			"d",
			"R",
			"T"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjAlgorithmReverseFixExecute(string[] algorithm)
	{
		Array.Reverse(algorithm);
		foreach (string a in algorithm)
		{
			if (a == "RI")
			{
				this.rjquickrotateRight();
			}
			if (a == "LI")
			{
				this.rjquickrotateLeft();
			}
			if (a == "TI")
			{
				this.rjquickrotateTop();
			}
			if (a == "DI")
			{
				this.rjquickrotateBottom();
			}
			if (a == "FI")
			{
				this.rjquickrotateFront();
			}
			if (a == "BI")
			{
				this.rjquickrotateBack();
			}
			if (a == "MI")
			{
				this.rjquickrotateM();
			}
			if (a == "EI")
			{
				this.rjquickrotateE();
			}
			if (a == "SI")
			{
				this.rjquickrotateS();
			}
			if (a == "rI")
			{
				this.rjquickrotate_r();
			}
			if (a == "lI")
			{
				this.rjquickrotate_l();
			}
			if (a == "tI")
			{
				this.rjquickrotate_t();
			}
			if (a == "dI")
			{
				this.rjquickrotate_d();
			}
			if (a == "fI")
			{
				this.rjquickrotate_f();
			}
			if (a == "bI")
			{
				this.rjquickrotate_b();
			}
			if (a == "XI")
			{
				this.rjquickrotate_X();
			}
			if (a == "YI")
			{
				this.rjquickrotate_Y();
			}
			if (a == "ZI")
			{
				this.rjquickrotate_Z();
			}
			if (a == "R'")
			{
				this.rjquickrotateRight();
			}
			if (a == "L'")
			{
				this.rjquickrotateLeft();
			}
			if (a == "T'")
			{
				this.rjquickrotateTop();
			}
			if (a == "D'")
			{
				this.rjquickrotateBottom();
			}
			if (a == "F'")
			{
				this.rjquickrotateFront();
			}
			if (a == "B'")
			{
				this.rjquickrotateBack();
			}
			if (a == "M'")
			{
				this.rjquickrotateM();
			}
			if (a == "E'")
			{
				this.rjquickrotateE();
			}
			if (a == "S'")
			{
				this.rjquickrotateS();
			}
			if (a == "r'")
			{
				this.rjquickrotate_r();
			}
			if (a == "l'")
			{
				this.rjquickrotate_l();
			}
			if (a == "t'")
			{
				this.rjquickrotate_t();
			}
			if (a == "d'")
			{
				this.rjquickrotate_d();
			}
			if (a == "f'")
			{
				this.rjquickrotate_f();
			}
			if (a == "b'")
			{
				this.rjquickrotate_b();
			}
			if (a == "X'")
			{
				this.rjquickrotate_X();
			}
			if (a == "Y'")
			{
				this.rjquickrotate_Y();
			}
			if (a == "Z'")
			{
				this.rjquickrotate_Z();
			}
			if (a == "R")
			{
				this.rjquickrotateRightPrime();
			}
			if (a == "L")
			{
				this.rjquickrotateLeftPrime();
			}
			if (a == "T")
			{
				this.rjquickrotateTopPrime();
			}
			if (a == "D")
			{
				this.rjquickrotateBottomPrime();
			}
			if (a == "F")
			{
				this.rjquickrotateFrontPrime();
			}
			if (a == "B")
			{
				this.rjquickrotateBackPrime();
			}
			if (a == "M")
			{
				this.rjquickrotateMPrime();
			}
			if (a == "E")
			{
				this.rjquickrotateEPrime();
			}
			if (a == "S")
			{
				this.rjquickrotateSPrime();
			}
			if (a == "r")
			{
				this.rjquickrotate_rPrime();
			}
			if (a == "l")
			{
				this.rjquickrotate_lPrime();
			}
			if (a == "t")
			{
				this.rjquickrotate_tPrime();
			}
			if (a == "d")
			{
				this.rjquickrotate_dPrime();
			}
			if (a == "f")
			{
				this.rjquickrotate_fPrime();
			}
			if (a == "b")
			{
				this.rjquickrotate_bPrime();
			}
			if (a == "X")
			{
				this.rjquickrotate_XPrime();
			}
			if (a == "Y")
			{
				this.rjquickrotate_YPrime();
			}
			if (a == "Z")
			{
				this.rjquickrotate_ZPrime();
			}
		}
	}

	/// <summary>
	/// Animated form of rjAlgorithmExecute, run as a coroutine. The first token is played before
	/// StartCoroutine returns, and rjundoFunction relies on that. The other tokens follow at 0.25
	/// second intervals.
	/// </summary>
	public void rjAlgorithmExecute_Normal(string[] algorithm)
	{
		base.StartCoroutine(this.rjWaitfor1(algorithm));
	}

	/// <summary>
	/// Has the same token table as rjAlgorithmExecute but plays animated turns. Each animated turn
	/// keeps rotating set until it ends. A token reached while the previous turn is still turning
	/// is dropped by separateRotate, so each animation must finish within the 0.25 second gap.
	/// </summary>
	private IEnumerator rjWaitfor1(string[] algorithm)
	{
		foreach (string a in algorithm)
		{
			if (a == "R")
			{
				this.rjrotateRight();
			}
			if (a == "L")
			{
				this.rjrotateLeft();
			}
			if (a == "T")
			{
				this.rjrotateTop();
			}
			if (a == "D")
			{
				this.rjrotateBottom();
			}
			if (a == "F")
			{
				this.rjrotateFront();
			}
			if (a == "B")
			{
				this.rjrotateBack();
			}
			if (a == "M")
			{
				this.rjrotateM();
			}
			if (a == "E")
			{
				this.rjrotateE();
			}
			if (a == "S")
			{
				this.rjrotateS();
			}
			if (a == "r")
			{
				this.rjrotate_r();
			}
			if (a == "l")
			{
				this.rjrotate_l();
			}
			if (a == "t")
			{
				this.rjrotate_t();
			}
			if (a == "d")
			{
				this.rjrotate_d();
			}
			if (a == "f")
			{
				this.rjrotate_f();
			}
			if (a == "b")
			{
				this.rjrotate_b();
			}
			if (a == "X")
			{
				this.rjrotate_X();
			}
			if (a == "Y")
			{
				this.rjrotate_Y();
			}
			if (a == "Z")
			{
				this.rjrotate_Z();
			}
			if (a == "RI")
			{
				this.rjrotateRightPrime();
			}
			if (a == "LI")
			{
				this.rjrotateLeftPrime();
			}
			if (a == "TI")
			{
				this.rjrotateTopPrime();
			}
			if (a == "DI")
			{
				this.rjrotateBottomPrime();
			}
			if (a == "FI")
			{
				this.rjrotateFrontPrime();
			}
			if (a == "BI")
			{
				this.rjrotateBackPrime();
			}
			if (a == "MI")
			{
				this.rjrotateMPrime();
			}
			if (a == "EI")
			{
				this.rjrotateEPrime();
			}
			if (a == "SI")
			{
				this.rjrotateSPrime();
			}
			if (a == "R'")
			{
				this.rjrotateRightPrime();
			}
			if (a == "L'")
			{
				this.rjrotateLeftPrime();
			}
			if (a == "T'")
			{
				this.rjrotateTopPrime();
			}
			if (a == "D'")
			{
				this.rjrotateBottomPrime();
			}
			if (a == "F'")
			{
				this.rjrotateFrontPrime();
			}
			if (a == "B'")
			{
				this.rjrotateBackPrime();
			}
			if (a == "M'")
			{
				this.rjrotateMPrime();
			}
			if (a == "E'")
			{
				this.rjrotateEPrime();
			}
			if (a == "S'")
			{
				this.rjrotateSPrime();
			}
			if (a == "rI")
			{
				this.rjrotate_rPrime();
			}
			if (a == "lI")
			{
				this.rjrotate_lPrime();
			}
			if (a == "tI")
			{
				this.rjrotate_tPrime();
			}
			if (a == "dI")
			{
				this.rjrotate_dPrime();
			}
			if (a == "fI")
			{
				this.rjrotate_fPrime();
			}
			if (a == "bI")
			{
				this.rjrotate_bPrime();
			}
			if (a == "XI")
			{
				this.rjrotate_XPrime();
			}
			if (a == "YI")
			{
				this.rjrotate_YPrime();
			}
			if (a == "ZI")
			{
				this.rjrotate_ZPrime();
			}
			if (a == "r'")
			{
				this.rjrotate_rPrime();
			}
			if (a == "l'")
			{
				this.rjrotate_lPrime();
			}
			if (a == "t'")
			{
				this.rjrotate_tPrime();
			}
			if (a == "d'")
			{
				this.rjrotate_dPrime();
			}
			if (a == "f'")
			{
				this.rjrotate_fPrime();
			}
			if (a == "b'")
			{
				this.rjrotate_bPrime();
			}
			if (a == "X'")
			{
				this.rjrotate_XPrime();
			}
			if (a == "Y'")
			{
				this.rjrotate_YPrime();
			}
			if (a == "Z'")
			{
				this.rjrotate_ZPrime();
			}
			// The wait comes after each token rather than before it. So the first token plays at
			// once, and the coroutine ends 0.25 seconds after the last token.
			yield return new WaitForSeconds(0.25f);
		}
	}

	/// <summary>
	/// Animated counterpart of rjAlgorithmReverseFixExecute: like rjAlgorithmExecute_Normal, it plays
	/// one token every 0.25 seconds on a coroutine, the first at once, so each turn has ended before
	/// the next starts. It also reverses the caller's array in place.
	/// </summary>
	public void rjAlgorithmReverseFixExecute_Normal(string[] algorithm)
	{
		base.StartCoroutine(this.rjReverseSteps(algorithm));
	}

	/// <summary>
	/// The first token runs synchronously inside StartCoroutine, before the first yield, and the
	/// array is reversed before it.
	/// </summary>
	private IEnumerator rjReverseSteps(string[] algorithm)
	{
		Array.Reverse(algorithm);
		foreach (string a in algorithm)
		{
			if (a == "RI")
			{
				this.rjrotateRight();
			}
			if (a == "LI")
			{
				this.rjrotateLeft();
			}
			if (a == "TI")
			{
				this.rjrotateTop();
			}
			if (a == "DI")
			{
				this.rjrotateBottom();
			}
			if (a == "FI")
			{
				this.rjrotateFront();
			}
			if (a == "BI")
			{
				this.rjrotateBack();
			}
			if (a == "MI")
			{
				this.rjrotateM();
			}
			if (a == "EI")
			{
				this.rjrotateE();
			}
			if (a == "SI")
			{
				this.rjrotateS();
			}
			if (a == "rI")
			{
				this.rjrotate_r();
			}
			if (a == "lI")
			{
				this.rjrotate_l();
			}
			if (a == "tI")
			{
				this.rjrotate_t();
			}
			if (a == "dI")
			{
				this.rjrotate_d();
			}
			if (a == "fI")
			{
				this.rjrotate_f();
			}
			if (a == "bI")
			{
				this.rjrotate_b();
			}
			if (a == "XI")
			{
				this.rjrotate_X();
			}
			if (a == "YI")
			{
				this.rjrotate_Y();
			}
			if (a == "ZI")
			{
				this.rjrotate_Z();
			}
			if (a == "R'")
			{
				this.rjrotateRight();
			}
			if (a == "L'")
			{
				this.rjrotateLeft();
			}
			if (a == "T'")
			{
				this.rjrotateTop();
			}
			if (a == "D'")
			{
				this.rjrotateBottom();
			}
			if (a == "F'")
			{
				this.rjrotateFront();
			}
			if (a == "B'")
			{
				this.rjrotateBack();
			}
			if (a == "M'")
			{
				this.rjrotateM();
			}
			if (a == "E'")
			{
				this.rjrotateE();
			}
			if (a == "S'")
			{
				this.rjrotateS();
			}
			if (a == "r'")
			{
				this.rjrotate_r();
			}
			if (a == "l'")
			{
				this.rjrotate_l();
			}
			if (a == "t'")
			{
				this.rjrotate_t();
			}
			if (a == "d'")
			{
				this.rjrotate_d();
			}
			if (a == "f'")
			{
				this.rjrotate_f();
			}
			if (a == "b'")
			{
				this.rjrotate_b();
			}
			if (a == "X'")
			{
				this.rjrotate_X();
			}
			if (a == "Y'")
			{
				this.rjrotate_Y();
			}
			if (a == "Z'")
			{
				this.rjrotate_Z();
			}
			if (a == "R")
			{
				this.rjrotateRightPrime();
			}
			if (a == "L")
			{
				this.rjrotateLeftPrime();
			}
			if (a == "T")
			{
				this.rjrotateTopPrime();
			}
			if (a == "D")
			{
				this.rjrotateBottomPrime();
			}
			if (a == "F")
			{
				this.rjrotateFrontPrime();
			}
			if (a == "B")
			{
				this.rjrotateBackPrime();
			}
			if (a == "M")
			{
				this.rjrotateMPrime();
			}
			if (a == "E")
			{
				this.rjrotateEPrime();
			}
			if (a == "S")
			{
				this.rjrotateSPrime();
			}
			if (a == "r")
			{
				this.rjrotate_rPrime();
			}
			if (a == "l")
			{
				this.rjrotate_lPrime();
			}
			if (a == "t")
			{
				this.rjrotate_tPrime();
			}
			if (a == "d")
			{
				this.rjrotate_dPrime();
			}
			if (a == "f")
			{
				this.rjrotate_fPrime();
			}
			if (a == "b")
			{
				this.rjrotate_bPrime();
			}
			if (a == "X")
			{
				this.rjrotate_XPrime();
			}
			if (a == "Y")
			{
				this.rjrotate_YPrime();
			}
			if (a == "Z")
			{
				this.rjrotate_ZPrime();
			}
			yield return new WaitForSeconds(0.25f);
		}
	}

	/// <summary>
	/// Each rjcrossN writes its algorithm to hinttext and then plays the inverse, which leaves a
	/// state that the displayed algorithm solves. The string.Join must come first because
	/// rjAlgorithmReverseFixExecute reverses alg in place. Joined afterwards, the hint T' R' F R
	/// would read R F R' T'.
	/// </summary>
	public void rjcross1()
	{
		this.alg = new string[]
		{
			"T'",
			"R'",
			"F",
			"R"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross2()
	{
		this.alg = new string[]
		{
			"F",
			"F"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross3()
	{
		this.alg = new string[]
		{
			"D",
			"R'",
			"D'"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross4()
	{
		this.alg = new string[]
		{
			"F"
		};
		this.hinttext.text = "F";
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross5()
	{
		this.alg = new string[]
		{
			"D'",
			"L",
			"D"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross6()
	{
		this.alg = new string[]
		{
			"F'"
		};
		this.hinttext.text = "F'";
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross7()
	{
		this.alg = new string[]
		{
			"R'",
			"F",
			"R"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross8()
	{
		this.alg = new string[]
		{
			"T",
			"F",
			"F"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross9()
	{
		this.alg = new string[]
		{
			"L",
			"F'",
			"L'"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross10()
	{
		this.alg = new string[]
		{
			"T'",
			"F",
			"F"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross11()
	{
		this.alg = new string[]
		{
			"T",
			"R'",
			"F",
			"R"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross12()
	{
		this.alg = new string[]
		{
			"T",
			"T",
			"F",
			"F"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross13()
	{
		this.alg = new string[]
		{
			"D",
			"R",
			"D'"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross14()
	{
		this.alg = new string[]
		{
			"D",
			"D",
			"B'",
			"D",
			"D"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross15()
	{
		this.alg = new string[]
		{
			"D'",
			"L'",
			"D"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross16()
	{
		this.alg = new string[]
		{
			"D",
			"D",
			"B",
			"D",
			"D"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	public void rjcross17()
	{
		this.alg = new string[]
		{
			"D",
			"R",
			"D'",
			"F"
		};
		this.hinttext.text = string.Join(" ", this.alg);
		this.rjAlgorithmReverseFixExecute(this.alg);
	}

	/// <summary>
	/// Advances layer1edgetext through 17 steps, wrapping 17/17 back to 1/17, and sets up the new
	/// step's case with the matching rjcrossN. Example: a counter at 16/17 becomes 17/17 and runs
	/// rjcross17. If the counter holds text outside the 17 steps, no branch runs, and only the undo
	/// list is cleared.
	/// </summary>
	public void rjNextCrossText()
	{
		// The counter text is changed inside each branch, so without stepPending every later branch
		// would match in turn. One press would then run every remaining setup, up to 17 of them.
		bool stepPending = true;
		if (this.layer1edgetext.text == "1/17" && stepPending)
		{
			this.layer1edgetext.text = "2/17";
			this.rjcross2();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "2/17" && stepPending)
		{
			this.layer1edgetext.text = "3/17";
			this.rjcross3();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "3/17" && stepPending)
		{
			this.layer1edgetext.text = "4/17";
			this.rjcross4();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "4/17" && stepPending)
		{
			this.layer1edgetext.text = "5/17";
			this.rjcross5();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "5/17" && stepPending)
		{
			this.layer1edgetext.text = "6/17";
			this.rjcross6();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "6/17" && stepPending)
		{
			this.layer1edgetext.text = "7/17";
			this.rjcross7();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "7/17" && stepPending)
		{
			this.layer1edgetext.text = "8/17";
			this.rjcross8();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "8/17" && stepPending)
		{
			this.layer1edgetext.text = "9/17";
			this.rjcross9();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "9/17" && stepPending)
		{
			this.layer1edgetext.text = "10/17";
			this.rjcross10();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "10/17" && stepPending)
		{
			this.layer1edgetext.text = "11/17";
			this.rjcross11();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "11/17" && stepPending)
		{
			this.layer1edgetext.text = "12/17";
			this.rjcross12();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "12/17" && stepPending)
		{
			this.layer1edgetext.text = "13/17";
			this.rjcross13();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "13/17" && stepPending)
		{
			this.layer1edgetext.text = "14/17";
			this.rjcross14();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "14/17" && stepPending)
		{
			this.layer1edgetext.text = "15/17";
			this.rjcross15();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "15/17" && stepPending)
		{
			this.layer1edgetext.text = "16/17";
			this.rjcross16();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "16/17" && stepPending)
		{
			this.layer1edgetext.text = "17/17";
			this.rjcross17();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "17/17" && stepPending)
		{
			this.layer1edgetext.text = "1/17";
			this.rjcross1();
			stepPending = false;
		}
		// The setup turns were recorded by rjRotate like any other turns. Clearing the list stops
		// undo from stepping back into the previous case.
		this.undostringList.Clear();
	}

	/// <summary>
	/// Steps backward, wrapping 1/17 to 17/17. The 1/17 branch comes first and sets 17/17, but no
	/// later branch checks 17/17 before stepPending stops it, so only one step happens.
	/// </summary>
	public void rjPrevCrossText()
	{
		bool stepPending = true;
		if (this.layer1edgetext.text == "1/17" && stepPending)
		{
			this.layer1edgetext.text = "17/17";
			this.rjcross17();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "2/17" && stepPending)
		{
			this.layer1edgetext.text = "1/17";
			this.rjcross1();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "3/17" && stepPending)
		{
			this.layer1edgetext.text = "2/17";
			this.rjcross2();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "4/17" && stepPending)
		{
			this.layer1edgetext.text = "3/17";
			this.rjcross3();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "5/17" && stepPending)
		{
			this.layer1edgetext.text = "4/17";
			this.rjcross4();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "6/17" && stepPending)
		{
			this.layer1edgetext.text = "5/17";
			this.rjcross5();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "7/17" && stepPending)
		{
			this.layer1edgetext.text = "6/17";
			this.rjcross6();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "8/17" && stepPending)
		{
			this.layer1edgetext.text = "7/17";
			this.rjcross7();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "9/17" && stepPending)
		{
			this.layer1edgetext.text = "8/17";
			this.rjcross8();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "10/17" && stepPending)
		{
			this.layer1edgetext.text = "9/17";
			this.rjcross9();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "11/17" && stepPending)
		{
			this.layer1edgetext.text = "10/17";
			this.rjcross10();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "12/17" && stepPending)
		{
			this.layer1edgetext.text = "11/17";
			this.rjcross11();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "13/17" && stepPending)
		{
			this.layer1edgetext.text = "12/17";
			this.rjcross12();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "14/17" && stepPending)
		{
			this.layer1edgetext.text = "13/17";
			this.rjcross13();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "15/17" && stepPending)
		{
			this.layer1edgetext.text = "14/17";
			this.rjcross14();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "16/17" && stepPending)
		{
			this.layer1edgetext.text = "15/17";
			this.rjcross15();
			stepPending = false;
		}
		if (this.layer1edgetext.text == "17/17" && stepPending)
		{
			this.layer1edgetext.text = "16/17";
			this.rjcross16();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Cycles the first-layer corner hints forward, 1/3 to 2/3 to 3/3 and back to 1/3. stepPending
	/// keeps it to one step per call.
	/// </summary>
	public void rjNextWhiteCornerText()
	{
		bool stepPending = true;
		if (this.layer1cornertext.text == "1/3" && stepPending)
		{
			this.layer1cornertext.text = "2/3";
			this.rjlayer1corner2();
			stepPending = false;
		}
		if (this.layer1cornertext.text == "2/3" && stepPending)
		{
			this.layer1cornertext.text = "3/3";
			this.rjlayer1corner3();
			stepPending = false;
		}
		if (this.layer1cornertext.text == "3/3" && stepPending)
		{
			this.layer1cornertext.text = "1/3";
			this.rjlayer1corner1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// The branches are checked from the highest step down. Without stepPending, the 3/3 branch would
	/// set 2/3, which the next branch would then also match.
	/// </summary>
	public void rjPrevWhiteCornerText()
	{
		bool stepPending = true;
		if (this.layer1cornertext.text == "3/3" && stepPending)
		{
			this.layer1cornertext.text = "2/3";
			this.rjlayer1corner2();
			stepPending = false;
		}
		if (this.layer1cornertext.text == "2/3" && stepPending)
		{
			this.layer1cornertext.text = "1/3";
			this.rjlayer1corner1();
			stepPending = false;
		}
		if (this.layer1cornertext.text == "1/3" && stepPending)
		{
			this.layer1cornertext.text = "3/3";
			this.rjlayer1corner3();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// With two steps, forward and backward reach the same step, but the branches are kept in the
	/// order that makes stepPending needed.
	/// </summary>
	public void rjNextllayer2edgetext()
	{
		bool stepPending = true;
		if (this.layer2edgetext.text == "1/2" && stepPending)
		{
			this.layer2edgetext.text = "2/2";
			this.rjlayer2edge2();
			stepPending = false;
		}
		if (this.layer2edgetext.text == "2/2" && stepPending)
		{
			this.layer2edgetext.text = "1/2";
			this.rjlayer2edge1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Switches between the two layer-two edge steps, checking 2/2 first. If layer2edgetext holds
	/// any other text, the cube is left as it is, but the undo list is still cleared.
	/// </summary>
	public void rjPrevlayer2edgetext()
	{
		bool stepPending = true;
		if (this.layer2edgetext.text == "2/2" && stepPending)
		{
			this.layer2edgetext.text = "1/2";
			this.rjlayer2edge1();
			stepPending = false;
		}
		if (this.layer2edgetext.text == "1/2" && stepPending)
		{
			this.layer2edgetext.text = "2/2";
			this.rjlayer2edge2();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Cycles the layer-three edge counter forward through rjlayer3edge1 to rjlayer3edge3, wrapping
	/// 3/3 to 1/3. stepPending limits each call to one step.
	/// </summary>
	public void rjNextlayer3edgetext()
	{
		bool stepPending = true;
		if (this.layer3edgetext.text == "1/3" && stepPending)
		{
			this.layer3edgetext.text = "2/3";
			this.rjlayer3edge2();
			stepPending = false;
		}
		if (this.layer3edgetext.text == "2/3" && stepPending)
		{
			this.layer3edgetext.text = "3/3";
			this.rjlayer3edge3();
			stepPending = false;
		}
		if (this.layer3edgetext.text == "3/3" && stepPending)
		{
			this.layer3edgetext.text = "1/3";
			this.rjlayer3edge1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Backward cycle, checked from 3/3 down so that 1/3 can wrap to 3/3. As in the other backward
	/// counters, the 3/3 branch sets 2/3, which the next branch would also match without
	/// stepPending.
	/// </summary>
	public void rjPrevlayer3edgetext()
	{
		bool stepPending = true;
		if (this.layer3edgetext.text == "3/3" && stepPending)
		{
			this.layer3edgetext.text = "2/3";
			this.rjlayer3edge2();
			stepPending = false;
		}
		if (this.layer3edgetext.text == "2/3" && stepPending)
		{
			this.layer3edgetext.text = "1/3";
			this.rjlayer3edge1();
			stepPending = false;
		}
		if (this.layer3edgetext.text == "1/3" && stepPending)
		{
			this.layer3edgetext.text = "3/3";
			this.rjlayer3edge3();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Switches layer3edgetext1 between its two steps, run by rjlayer3edge_1 and rjlayer3edge_2.
	/// </summary>
	public void rjNextlayer3edgetext1()
	{
		bool stepPending = true;
		if (this.layer3edgetext1.text == "1/2" && stepPending)
		{
			this.layer3edgetext1.text = "2/2";
			this.rjlayer3edge_2();
			stepPending = false;
		}
		if (this.layer3edgetext1.text == "2/2" && stepPending)
		{
			this.layer3edgetext1.text = "1/2";
			this.rjlayer3edge_1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	public void rjPrevlayer3edgetext1()
	{
		bool stepPending = true;
		if (this.layer3edgetext1.text == "2/2" && stepPending)
		{
			this.layer3edgetext1.text = "1/2";
			this.rjlayer3edge_1();
			stepPending = false;
		}
		if (this.layer3edgetext1.text == "1/2" && stepPending)
		{
			this.layer3edgetext1.text = "2/2";
			this.rjlayer3edge_2();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Switches layer3cornertext between its two steps, rjlayercorner1 and rjlayercorner2.
	/// </summary>
	public void rjNextlayer3cornertext()
	{
		bool stepPending = true;
		if (this.layer3cornertext.text == "1/2" && stepPending)
		{
			this.layer3cornertext.text = "2/2";
			this.rjlayercorner2();
			stepPending = false;
		}
		if (this.layer3cornertext.text == "2/2" && stepPending)
		{
			this.layer3cornertext.text = "1/2";
			this.rjlayercorner1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	public void rjPrevlayer3cornertext()
	{
		bool stepPending = true;
		if (this.layer3cornertext.text == "2/2" && stepPending)
		{
			this.layer3cornertext.text = "1/2";
			this.rjlayercorner1();
			stepPending = false;
		}
		if (this.layer3cornertext.text == "1/2" && stepPending)
		{
			this.layer3cornertext.text = "2/2";
			this.rjlayercorner2();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Forward cycle over five steps, rjlayercorner_1 to rjlayercorner_5, with 5/5 wrapping to 1/5.
	/// Each branch sets the text that the next branch tests, so stepPending is what keeps one call
	/// from running all five setups.
	/// </summary>
	public void rjNextlayer3cornertext1()
	{
		bool stepPending = true;
		if (this.layer3cornertext1.text == "1/5" && stepPending)
		{
			this.layer3cornertext1.text = "2/5";
			this.rjlayercorner_2();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "2/5" && stepPending)
		{
			this.layer3cornertext1.text = "3/5";
			this.rjlayercorner_3();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "3/5" && stepPending)
		{
			this.layer3cornertext1.text = "4/5";
			this.rjlayercorner_4();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "4/5" && stepPending)
		{
			this.layer3cornertext1.text = "5/5";
			this.rjlayercorner_5();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "5/5" && stepPending)
		{
			this.layer3cornertext1.text = "1/5";
			this.rjlayercorner_1();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Backward cycle over the same five steps, checked from 5/5 down. Without stepPending, a
	/// counter at 5/5 would fall through every branch, running setups 4, 3, 2, 1 and 5.
	/// </summary>
	public void rjPrevlayer3cornertext1()
	{
		bool stepPending = true;
		if (this.layer3cornertext1.text == "5/5" && stepPending)
		{
			this.layer3cornertext1.text = "4/5";
			this.rjlayercorner_4();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "4/5" && stepPending)
		{
			this.layer3cornertext1.text = "3/5";
			this.rjlayercorner_3();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "3/5" && stepPending)
		{
			this.layer3cornertext1.text = "2/5";
			this.rjlayercorner_2();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "2/5" && stepPending)
		{
			this.layer3cornertext1.text = "1/5";
			this.rjlayercorner_1();
			stepPending = false;
		}
		if (this.layer3cornertext1.text == "1/5" && stepPending)
		{
			this.layer3cornertext1.text = "5/5";
			this.rjlayercorner_5();
			stepPending = false;
		}
		this.undostringList.Clear();
	}

	/// <summary>
	/// Plays R T R' T' through the quick path, so it is complete on return. FsexyFI calls it once
	/// and rjlayer1corner3 calls it three times in a row.
	/// </summary>
	public void rjsexy()
	{
		this.alg = new string[]
		{
			"R",
			"T",
			"R'",
			"T'"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	public void rjTRTIRI()
	{
		this.alg = new string[]
		{
			"T",
			"R",
			"T'",
			"R'"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Plays forward the eight moves that rjlayer2edge2 plays in reverse.
	/// </summary>
	public void rjLayer2EdgeToRight()
	{
		this.alg = new string[]
		{
			"T",
			"R",
			"T'",
			"R'",
			"F",
			"R'",
			"F'",
			"R"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Plays forward the eight moves that rjlayer2edge1 plays in reverse.
	/// </summary>
	public void rjLayer2EdgeToLeft()
	{
		this.alg = new string[]
		{
			"T'",
			"L'",
			"T",
			"L",
			"F'",
			"L",
			"F",
			"L'"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Plays F, then R T R' T', then F', all as quick turns, so each step is finished before the
	/// next begins. rjsexy replaces alg as a side effect.
	/// </summary>
	public void FsexyFI()
	{
		this.rjquickrotateFront();
		this.rjsexy();
		this.rjquickrotateFrontPrime();
	}

	/// <summary>
	/// Written with RI instead of R'; rjAlgorithmExecute maps both spellings to
	/// rjquickrotateRightPrime.
	/// </summary>
	public void rjSune()
	{
		this.alg = new string[]
		{
			"R",
			"T",
			"RI",
			"T",
			"R",
			"T",
			"T",
			"RI",
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// There is no half-turn token, so the two consecutive "R" entries give the double turn.
	/// </summary>
	public void rjTperm()
	{
		this.alg = new string[]
		{
			"R",
			"T",
			"R'",
			"T'",
			"R'",
			"F",
			"R",
			"R",
			"T'",
			"R'",
			"T'",
			"R",
			"T",
			"R'",
			"F'"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Played forward by rjlayercorner1, and twice by rjTopCornersAntiClkwise.
	/// </summary>
	public void rjTopCornersClkwise()
	{
		this.alg = new string[]
		{
			"LI",
			"T",
			"R",
			"TI",
			"L",
			"T",
			"RI",
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Gets the opposite cycle by running the clockwise sequence twice. This equals one turn the
	/// other way only if that sequence cycles exactly three pieces.
	/// </summary>
	public void rjTopCornersAntiClkwise()
	{
		this.rjTopCornersClkwise();
		this.rjTopCornersClkwise();
	}

	/// <summary>
	/// Plays R D R' D' twice. rjTopCornerOrientclk plays D R D' R' twice, which is exactly the
	/// inverse sequence, so calling one after the other restores the cube.
	/// </summary>
	public void rjTopCornerOrientAnticlk()
	{
		this.alg = new string[]
		{
			"R",
			"D",
			"RI",
			"DI",
			"R",
			"D",
			"RI",
			"DI"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Plays D R D' R' twice, the exact inverse of rjTopCornerOrientAnticlk.
	/// </summary>
	public void rjTopCornerOrientclk()
	{
		this.alg = new string[]
		{
			"D",
			"R",
			"DI",
			"RI",
			"D",
			"R",
			"DI",
			"RI"
		};
		this.rjAlgorithmExecute(this.alg);
	}

	/// <summary>
	/// Unlike the rjcrossN methods, this sets the hint after the reverse run. The hint is a fixed
	/// literal, so the in-place reversal of alg cannot change it.
	/// </summary>
	public void rjlayer1corner1()
	{
		this.alg = new string[]
		{
			"R",
			"T",
			"R'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "RTR' (or) FR'F'R";
	}

	public void rjlayer1corner2()
	{
		this.alg = new string[]
		{
			"T",
			"R",
			"T'",
			"R'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "TRT'R' (or) R'FRF'";
	}

	/// <summary>
	/// Runs the sequence forward, not through the reverse path. R T R' T' on two adjacent layers
	/// repeats every six applications, so three applications are their own inverse and set up the
	/// same state that reversing them would.
	/// </summary>
	public void rjlayer1corner3()
	{
		this.rjsexy();
		this.rjsexy();
		this.rjsexy();
		this.hinttext.text = "3(RTR'T') (or) RTTR'T' RTR'T'";
	}

	/// <summary>
	/// Plays the inverse of the left-hand layer-two insert, which rjLayer2EdgeToLeft plays forward.
	/// </summary>
	public void rjlayer2edge1()
	{
		this.alg = new string[]
		{
			"T'",
			"L'",
			"T",
			"L",
			"F'",
			"L",
			"F",
			"L'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "T'L'TL F'LFL'";
	}

	public void rjlayer2edge2()
	{
		this.alg = new string[]
		{
			"T",
			"R",
			"T'",
			"R'",
			"F",
			"R'",
			"F'",
			"R"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "TRT'R' FR'F'R";
	}

	/// <summary>
	/// Six-move sequence. The next two steps repeat it, separated by a T.
	/// </summary>
	public void rjlayer3edge1()
	{
		this.alg = new string[]
		{
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "FRTR'T'F'";
	}

	/// <summary>
	/// Thirteen tokens: the six of rjlayer3edge1, then T, then the same six again. After reversal
	/// the inverse plays F R T R' T' F', then T', then the same six again.
	/// </summary>
	public void rjlayer3edge2()
	{
		this.alg = new string[]
		{
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'",
			"T",
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "FRTR'T'F' T FRTR'T'F'";
	}

	/// <summary>
	/// Nineteen tokens: the six-move sequence twice, then T, then the six moves once more.
	/// </summary>
	public void rjlayer3edge3()
	{
		this.alg = new string[]
		{
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'",
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'",
			"T",
			"F",
			"R",
			"T",
			"R'",
			"T'",
			"F'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "2(FRTR'T'F') T FRTR'T'F'";
	}

	/// <summary>
	/// An eight-move sequence, the same as the one rjSune plays forward but without Sune's final T.
	/// </summary>
	public void rjlayer3edge_1()
	{
		this.alg = new string[]
		{
			"R",
			"T",
			"R'",
			"T",
			"R",
			"T",
			"T",
			"R'"
		};
		this.rjAlgorithmReverseFixExecute(this.alg);
		this.hinttext.text = "RTR'TRTTR'";
	}

	/// <summary>
	/// Runs rjTperm forward through the quick path instead of through rjAlgorithmReverseFixExecute,
	/// then sets a fixed hint text.
	/// </summary>
	public void rjlayer3edge_2()
	{
		this.rjTperm();
		this.hinttext.text = "RTR'TRTTR' T' RTR'TRTTR' T T";
	}

	/// <summary>
	/// Runs the clockwise corner cycle forward, not inverted, then sets the hint.
	/// </summary>
	public void rjlayercorner1()
	{
		this.rjTopCornersClkwise();
		this.hinttext.text = " 2(L'TRT'LTR'T')";
	}

	/// <summary>
	/// Runs the clockwise cycle twice through rjTopCornersAntiClkwise, then sets the hint.
	/// </summary>
	public void rjlayercorner2()
	{
		this.rjTopCornersAntiClkwise();
		this.hinttext.text = " L'TRT'LTR'T'";
	}

	/// <summary>
	/// Each corner-orientation case alternates the two orientation sequences with top turns, all
	/// played forward. Here the top gets T T after each sequence, four quarter turns in all, so the
	/// top layer ends at its starting angle. alg is overwritten on each step.
	/// </summary>
	public void rjlayercorner_1()
	{
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"T",
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"T",
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.hinttext.text = "2(RD'R'D) 2T 2(D'RDR') 2T";
	}

	/// <summary>
	/// Puts T' between the two orientation sequences and T after them. The top turns cancel, so the
	/// net top rotation is zero.
	/// </summary>
	public void rjlayercorner_2()
	{
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.hinttext.text = "2(RD'R'D) T' 2(D'RDR') T";
	}

	/// <summary>
	/// Four orientation sequences, alternating anticlockwise and clockwise, each followed by one T.
	/// The four T turns add up to a full turn of the top layer.
	/// </summary>
	public void rjlayercorner_3()
	{
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"T"
		};
		this.rjAlgorithmExecute(this.alg);
		this.hinttext.text = "2(RD'R'D) T 2(D'RDR') T 2(RD'R'D) T 2(D'RDR') T ";
	}

	/// <summary>
	/// Plays the anticlockwise orientation three times, followed by T', T' and then T' T'. That
	/// makes four T' turns, a full turn of the top layer.
	/// </summary>
	public void rjlayercorner_4()
	{
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientAnticlk();
		this.alg = new string[]
		{
			"TI",
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.hinttext.text = "2(RD'R'D) T' 2(RD'R'D) T' 2(RD'R'D) 2T ";
	}

	/// <summary>
	/// Same layout as rjlayercorner_4 with the clockwise orientation sequence. It again uses four
	/// T' turns in total.
	/// </summary>
	public void rjlayercorner_5()
	{
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.rjTopCornerOrientclk();
		this.alg = new string[]
		{
			"TI",
			"TI"
		};
		this.rjAlgorithmExecute(this.alg);
		this.hinttext.text = "2(D'RDR') T' 2(D'RDR') T' 2(D'RDR') 2T ";
	}

	/// <summary>
	/// Maps a move letter to its slot tags. The groups used below show the numbering: slots 1–9
	/// form the D layer, 10–18 the middle layer and 19–27 the T layer. Slots whose (n−1) mod 9 is
	/// below 3 form the F layer, and slots with (n−1) mod 3 = 2 form the R layer. Each group is
	/// listed as a 3×3 grid read row by row, with t5 in the middle. Every branch also requires
	/// !rotating, so a turn requested during an animation is dropped. An unknown letter changes
	/// nothing.
	/// </summary>
	private void separateRotate(string rt, bool praticlk)
	{
		if (rt == "D" && !this.rotating)
		{
			this.t1 = "7";
			this.t2 = "8";
			this.t3 = "9";
			this.t4 = "4";
			this.t5 = "5";
			this.t6 = "6";
			this.t7 = "1";
			this.t8 = "2";
			this.t9 = "3";
			this.rjRotate("D", praticlk);
		}
		// Read 9,8,7 where F reads 1,2,3. The grid is mirrored, which reverses the direction in
		// which the shared remap in rjRotate turns this layer.
		if (rt == "B" && !this.rotating)
		{
			this.t1 = "9";
			this.t2 = "8";
			this.t3 = "7";
			this.t4 = "18";
			this.t5 = "17";
			this.t6 = "16";
			this.t7 = "27";
			this.t8 = "26";
			this.t9 = "25";
			this.rjRotate("B", praticlk);
		}
		if (rt == "T" && !this.rotating)
		{
			this.t1 = "19";
			this.t2 = "20";
			this.t3 = "21";
			this.t4 = "22";
			this.t5 = "23";
			this.t6 = "24";
			this.t7 = "25";
			this.t8 = "26";
			this.t9 = "27";
			this.rjRotate("T", praticlk);
		}
		if (rt == "F" && !this.rotating)
		{
			this.t1 = "1";
			this.t2 = "2";
			this.t3 = "3";
			this.t4 = "10";
			this.t5 = "11";
			this.t6 = "12";
			this.t7 = "19";
			this.t8 = "20";
			this.t9 = "21";
			this.rjRotate("F", praticlk);
		}
		if (rt == "L" && !this.rotating)
		{
			this.t1 = "7";
			this.t2 = "4";
			this.t3 = "1";
			this.t4 = "16";
			this.t5 = "13";
			this.t6 = "10";
			this.t7 = "25";
			this.t8 = "22";
			this.t9 = "19";
			this.rjRotate("L", praticlk);
		}
		if (rt == "R" && !this.rotating)
		{
			this.t1 = "3";
			this.t2 = "6";
			this.t3 = "9";
			this.t4 = "12";
			this.t5 = "15";
			this.t6 = "18";
			this.t7 = "21";
			this.t8 = "24";
			this.t9 = "27";
			this.rjRotate("R", praticlk);
		}
		// The slice branches take the middle column, layer or row. M is listed in L's order (8,5,2
		// beside L's 7,4,1), E in D's order and S in F's order, so each slice turns with that face
		// for the same flag.
		if (rt == "M" && !this.rotating)
		{
			this.t1 = "8";
			this.t2 = "5";
			this.t3 = "2";
			this.t4 = "17";
			this.t5 = "14";
			this.t6 = "11";
			this.t7 = "26";
			this.t8 = "23";
			this.t9 = "20";
			this.rjRotate("M", praticlk);
		}
		if (rt == "E" && !this.rotating)
		{
			this.t1 = "16";
			this.t2 = "17";
			this.t3 = "18";
			this.t4 = "13";
			this.t5 = "14";
			this.t6 = "15";
			this.t7 = "10";
			this.t8 = "11";
			this.t9 = "12";
			this.rjRotate("E", praticlk);
		}
		if (rt == "S" && !this.rotating)
		{
			this.t1 = "4";
			this.t2 = "5";
			this.t3 = "6";
			this.t4 = "13";
			this.t5 = "14";
			this.t6 = "15";
			this.t7 = "22";
			this.t8 = "23";
			this.t9 = "24";
			this.rjRotate("S", praticlk);
		}
		// Wide moves put the outer face in t1–t9 and the adjacent slice in rj2_t1–rj2_t9. The
		// slice is read in the same order as the face, so one remap turns both layers together.
		if (rt == "d" && !this.rotating)
		{
			this.t1 = "7";
			this.t2 = "8";
			this.t3 = "9";
			this.t4 = "4";
			this.t5 = "5";
			this.t6 = "6";
			this.t7 = "1";
			this.t8 = "2";
			this.t9 = "3";
			this.rj2_t1 = "16";
			this.rj2_t2 = "17";
			this.rj2_t3 = "18";
			this.rj2_t4 = "13";
			this.rj2_t5 = "14";
			this.rj2_t6 = "15";
			this.rj2_t7 = "10";
			this.rj2_t8 = "11";
			this.rj2_t9 = "12";
			this.rj_rjRotate("d", praticlk);
		}
		if (rt == "b" && !this.rotating)
		{
			this.t1 = "9";
			this.t2 = "8";
			this.t3 = "7";
			this.t4 = "18";
			this.t5 = "17";
			this.t6 = "16";
			this.t7 = "27";
			this.t8 = "26";
			this.t9 = "25";
			this.rj2_t1 = "6";
			this.rj2_t2 = "5";
			this.rj2_t3 = "4";
			this.rj2_t4 = "15";
			this.rj2_t5 = "14";
			this.rj2_t6 = "13";
			this.rj2_t7 = "24";
			this.rj2_t8 = "23";
			this.rj2_t9 = "22";
			this.rj_rjRotate("b", praticlk);
		}
		// The slice is read 10,11,12… in T's order, not the 16,17,18… order that E uses. This
		// keeps it turning with T.
		if (rt == "t" && !this.rotating)
		{
			this.t1 = "19";
			this.t2 = "20";
			this.t3 = "21";
			this.t4 = "22";
			this.t5 = "23";
			this.t6 = "24";
			this.t7 = "25";
			this.t8 = "26";
			this.t9 = "27";
			this.rj2_t1 = "10";
			this.rj2_t2 = "11";
			this.rj2_t3 = "12";
			this.rj2_t4 = "13";
			this.rj2_t5 = "14";
			this.rj2_t6 = "15";
			this.rj2_t7 = "16";
			this.rj2_t8 = "17";
			this.rj2_t9 = "18";
			this.rj_rjRotate("t", praticlk);
		}
		if (rt == "f" && !this.rotating)
		{
			this.t1 = "1";
			this.t2 = "2";
			this.t3 = "3";
			this.t4 = "10";
			this.t5 = "11";
			this.t6 = "12";
			this.t7 = "19";
			this.t8 = "20";
			this.t9 = "21";
			this.rj2_t1 = "4";
			this.rj2_t2 = "5";
			this.rj2_t3 = "6";
			this.rj2_t4 = "13";
			this.rj2_t5 = "14";
			this.rj2_t6 = "15";
			this.rj2_t7 = "22";
			this.rj2_t8 = "23";
			this.rj2_t9 = "24";
			this.rj_rjRotate("f", praticlk);
		}
		if (rt == "l" && !this.rotating)
		{
			this.t1 = "7";
			this.t2 = "4";
			this.t3 = "1";
			this.t4 = "16";
			this.t5 = "13";
			this.t6 = "10";
			this.t7 = "25";
			this.t8 = "22";
			this.t9 = "19";
			this.rj2_t1 = "8";
			this.rj2_t2 = "5";
			this.rj2_t3 = "2";
			this.rj2_t4 = "17";
			this.rj2_t5 = "14";
			this.rj2_t6 = "11";
			this.rj2_t7 = "26";
			this.rj2_t8 = "23";
			this.rj2_t9 = "20";
			this.rj_rjRotate("l", praticlk);
		}
		if (rt == "r" && !this.rotating)
		{
			this.t1 = "3";
			this.t2 = "6";
			this.t3 = "9";
			this.t4 = "12";
			this.t5 = "15";
			this.t6 = "18";
			this.t7 = "21";
			this.t8 = "24";
			this.t9 = "27";
			this.rj2_t1 = "2";
			this.rj2_t2 = "5";
			this.rj2_t3 = "8";
			this.rj2_t4 = "11";
			this.rj2_t5 = "14";
			this.rj2_t6 = "17";
			this.rj2_t7 = "20";
			this.rj2_t8 = "23";
			this.rj2_t9 = "26";
			this.rj_rjRotate("r", praticlk);
		}
		// Whole-cube moves add a third grid in rj3_t1–rj3_t9. X reads the far column 1,4,7… in R's
		// order rather than L's 7,4,1…, so all three layers turn the same way as R.
		if (rt == "X" && !this.rotating)
		{
			this.t1 = "3";
			this.t2 = "6";
			this.t3 = "9";
			this.t4 = "12";
			this.t5 = "15";
			this.t6 = "18";
			this.t7 = "21";
			this.t8 = "24";
			this.t9 = "27";
			this.rj2_t1 = "2";
			this.rj2_t2 = "5";
			this.rj2_t3 = "8";
			this.rj2_t4 = "11";
			this.rj2_t5 = "14";
			this.rj2_t6 = "17";
			this.rj2_t7 = "20";
			this.rj2_t8 = "23";
			this.rj2_t9 = "26";
			this.rj3_t1 = "1";
			this.rj3_t2 = "4";
			this.rj3_t3 = "7";
			this.rj3_t4 = "10";
			this.rj3_t5 = "13";
			this.rj3_t6 = "16";
			this.rj3_t7 = "19";
			this.rj3_t8 = "22";
			this.rj3_t9 = "25";
			this.rj_rjRotate_full("X", praticlk);
		}
		// Y stacks the T, middle and D layers, each read in T's order 1 to 9 within its layer.
		if (rt == "Y" && !this.rotating)
		{
			this.t1 = "19";
			this.t2 = "20";
			this.t3 = "21";
			this.t4 = "22";
			this.t5 = "23";
			this.t6 = "24";
			this.t7 = "25";
			this.t8 = "26";
			this.t9 = "27";
			this.rj2_t1 = "10";
			this.rj2_t2 = "11";
			this.rj2_t3 = "12";
			this.rj2_t4 = "13";
			this.rj2_t5 = "14";
			this.rj2_t6 = "15";
			this.rj2_t7 = "16";
			this.rj2_t8 = "17";
			this.rj2_t9 = "18";
			this.rj3_t1 = "1";
			this.rj3_t2 = "2";
			this.rj3_t3 = "3";
			this.rj3_t4 = "4";
			this.rj3_t5 = "5";
			this.rj3_t6 = "6";
			this.rj3_t7 = "7";
			this.rj3_t8 = "8";
			this.rj3_t9 = "9";
			this.rj_rjRotate_full("Y", praticlk);
		}
		// Z stacks the F, S and back rows, each read in F's order.
		if (rt == "Z" && !this.rotating)
		{
			this.t1 = "1";
			this.t2 = "2";
			this.t3 = "3";
			this.t4 = "10";
			this.t5 = "11";
			this.t6 = "12";
			this.t7 = "19";
			this.t8 = "20";
			this.t9 = "21";
			this.rj2_t1 = "4";
			this.rj2_t2 = "5";
			this.rj2_t3 = "6";
			this.rj2_t4 = "13";
			this.rj2_t5 = "14";
			this.rj2_t6 = "15";
			this.rj2_t7 = "22";
			this.rj2_t8 = "23";
			this.rj2_t9 = "24";
			this.rj3_t1 = "7";
			this.rj3_t2 = "8";
			this.rj3_t3 = "9";
			this.rj3_t4 = "16";
			this.rj3_t5 = "17";
			this.rj3_t6 = "18";
			this.rj3_t7 = "25";
			this.rj3_t8 = "26";
			this.rj3_t9 = "27";
			this.rj_rjRotate_full("Z", praticlk);
		}
	}

	/// <summary>
	/// Turns this object, which holds the nine pieces, by newRotation1 relative to its current
	/// orientation. With immediateFlag false it does so over several frames, and it then regroups
	/// the pieces. rotating stays true throughout.
	/// </summary>
	private IEnumerator rjRotateMe1(float nextstep, Quaternion newRotation1)
	{
		this.rotating = true;
		// The step is measured in degrees per frame and computed once, from the frame time at the
		// start. Example: a smoothDeltaTime of 1/60 s gives a step of about 16.7°, so a 90° turn
		// takes six frames.
		float step = 1000f * Time.smoothDeltaTime;
		// Multiplying on the right applies the turn about this object's own axes. rjRotate has
		// just aligned those axes with the cube wrap.
		newRotation1 = base.transform.rotation * newRotation1;
		// The RotateCubeTouch component on the wrap is turned off while the pieces move, and
		// turned back on before they are regrouped.
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = false;
		if (!this.immediateFlag)
		{
			// RotateTowards lands exactly on the target once the step covers the remaining angle,
			// so the loop ends. The assignment after the loop sets the exact target in both the
			// animated and the immediate cases.
			while (base.transform.rotation != newRotation1)
			{
				base.transform.rotation = Quaternion.RotateTowards(base.transform.rotation, newRotation1, step);
				yield return null;
			}
		}
		base.transform.rotation = newRotation1;
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = true;
		// DetachChildren releases every piece. The pieces are then put back by grid slot: slots 1,
		// 3, 7 and 9 under Corners, slots 2, 4, 6 and 8 under Edges, and slot 5 under
		// CenterPieces.
		base.transform.DetachChildren();
		this.R1.transform.SetParent(this.Corners.transform);
		this.R3.transform.SetParent(this.Corners.transform);
		this.R7.transform.SetParent(this.Corners.transform);
		this.R9.transform.SetParent(this.Corners.transform);
		this.R2.transform.SetParent(this.Edges.transform);
		this.R4.transform.SetParent(this.Edges.transform);
		this.R6.transform.SetParent(this.Edges.transform);
		this.R8.transform.SetParent(this.Edges.transform);
		this.R5.transform.SetParent(this.CenterPieces.transform);
		// Cleared last, so a new turn can start only after every piece has left this object. The
		// next turn's sticker pass relies on that.
		this.rotating = false;
	}

	/// <summary>
	/// Same steps as rjRotateMe1, but it also regroups the nine rj2_ pieces of the second layer.
	/// </summary>
	private IEnumerator rjRotateMe5(float nextstep, Quaternion newRotation1)
	{
		this.rotating = true;
		float step = 1000f * Time.smoothDeltaTime;
		newRotation1 = base.transform.rotation * newRotation1;
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = false;
		if (!this.immediateFlag)
		{
			while (base.transform.rotation != newRotation1)
			{
				base.transform.rotation = Quaternion.RotateTowards(base.transform.rotation, newRotation1, step);
				yield return null;
			}
		}
		base.transform.rotation = newRotation1;
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = true;
		base.transform.DetachChildren();
		this.R1.transform.SetParent(this.Corners.transform);
		this.R3.transform.SetParent(this.Corners.transform);
		this.R7.transform.SetParent(this.Corners.transform);
		this.R9.transform.SetParent(this.Corners.transform);
		this.R2.transform.SetParent(this.Edges.transform);
		this.R4.transform.SetParent(this.Edges.transform);
		this.R6.transform.SetParent(this.Edges.transform);
		this.R8.transform.SetParent(this.Edges.transform);
		this.R5.transform.SetParent(this.CenterPieces.transform);
		this.rj2_R1.transform.SetParent(this.Corners.transform);
		this.rj2_R3.transform.SetParent(this.Corners.transform);
		this.rj2_R7.transform.SetParent(this.Corners.transform);
		this.rj2_R9.transform.SetParent(this.Corners.transform);
		this.rj2_R2.transform.SetParent(this.Edges.transform);
		this.rj2_R4.transform.SetParent(this.Edges.transform);
		this.rj2_R6.transform.SetParent(this.Edges.transform);
		this.rj2_R8.transform.SetParent(this.Edges.transform);
		this.rj2_R5.transform.SetParent(this.CenterPieces.transform);
		this.rotating = false;
	}

	/// <summary>
	/// Same steps again, regrouping the three layers of nine pieces each that a whole-cube turn
	/// moves.
	/// </summary>
	private IEnumerator rjRotateMeFull(float nextstep, Quaternion newRotation1)
	{
		this.rotating = true;
		float step = 1000f * Time.smoothDeltaTime;
		newRotation1 = base.transform.rotation * newRotation1;
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = false;
		if (!this.immediateFlag)
		{
			while (base.transform.rotation != newRotation1)
			{
				base.transform.rotation = Quaternion.RotateTowards(base.transform.rotation, newRotation1, step);
				yield return null;
			}
		}
		base.transform.rotation = newRotation1;
		this.CubeWrap.GetComponent<RotateCubeTouch>().enabled = true;
		base.transform.DetachChildren();
		this.R1.transform.SetParent(this.Corners.transform);
		this.R3.transform.SetParent(this.Corners.transform);
		this.R7.transform.SetParent(this.Corners.transform);
		this.R9.transform.SetParent(this.Corners.transform);
		this.R2.transform.SetParent(this.Edges.transform);
		this.R4.transform.SetParent(this.Edges.transform);
		this.R6.transform.SetParent(this.Edges.transform);
		this.R8.transform.SetParent(this.Edges.transform);
		this.R5.transform.SetParent(this.CenterPieces.transform);
		this.rj2_R1.transform.SetParent(this.Corners.transform);
		this.rj2_R3.transform.SetParent(this.Corners.transform);
		this.rj2_R7.transform.SetParent(this.Corners.transform);
		this.rj2_R9.transform.SetParent(this.Corners.transform);
		this.rj2_R2.transform.SetParent(this.Edges.transform);
		this.rj2_R4.transform.SetParent(this.Edges.transform);
		this.rj2_R6.transform.SetParent(this.Edges.transform);
		this.rj2_R8.transform.SetParent(this.Edges.transform);
		this.rj2_R5.transform.SetParent(this.CenterPieces.transform);
		this.rj3_R1.transform.SetParent(this.Corners.transform);
		this.rj3_R3.transform.SetParent(this.Corners.transform);
		this.rj3_R7.transform.SetParent(this.Corners.transform);
		this.rj3_R9.transform.SetParent(this.Corners.transform);
		this.rj3_R2.transform.SetParent(this.Edges.transform);
		this.rj3_R4.transform.SetParent(this.Edges.transform);
		this.rj3_R6.transform.SetParent(this.Edges.transform);
		this.rj3_R8.transform.SetParent(this.Edges.transform);
		this.rj3_R5.transform.SetParent(this.CenterPieces.transform);
		this.rotating = false;
	}

	/// <summary>
	/// Appends an inverse-move token unless undo is being replayed. The list holds at most 200
	/// entries: once it is full, each new entry first removes the oldest at index 0, so the most
	/// recent 200 turns stay undoable.
	/// </summary>
	public void rjAddToUndoList(string strvalue)
	{
		if (!this.undoflag)
		{
			if (this.undostringList.Count < 200)
			{
				this.undostringList.Add(strvalue);
			}
			else if (this.undostringList.Count != 0)
			{
				this.undostringList.RemoveAt(0);
				this.undostringList.Add(strvalue);
			}
			else
			{
				this.undostringList.Add(strvalue);
			}
		}
	}

	/// <summary>
	/// Undoes one turn if no turn is animating and the list is not empty. The last entry is removed
	/// and played as an animated move. Its first token runs inside StartCoroutine, before undoflag
	/// is cleared. The entry that rjRotate would record for this turn is therefore dropped, and
	/// repeated undos walk further back rather than toggling.
	/// </summary>
	public void rjundoFunction()
	{
		this.undoflag = true;
		if (!this.rotating && this.undostringList.Count > 0)
		{
			string[] algorithm = new string[]
			{
				this.undostringList[this.undostringList.Count - 1]
			};
			this.undostringList.RemoveAt(this.undostringList.Count - 1);
			this.rjAlgorithmExecute_Normal(algorithm);
		}
		this.undoflag = false;
	}

	/// <summary>
	/// Runs a single-layer turn. It finds the nine pieces by their slot tags, parents them here,
	/// retags them for their new slots, updates their sticker tags, records the inverse move, and
	/// starts rjRotateMe1.
	/// </summary>
	private void rjRotate(string face, bool clkAntiClk)
	{
		this.angle = 0f;
		this.R5 = GameObject.FindWithTag(this.t5);
		this.Edges = GameObject.Find("Edges");
		this.CenterPieces = GameObject.Find("CenterPieces");
		this.Corners = GameObject.Find("Corners");
		// Checked in this order, PlayCubeWrap wins if both wraps are active. If neither is active,
		// the wrap chosen on the previous turn is kept.
		if (this.LearnCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.LearnCubeWrap;
		}
		if (this.PlayCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.PlayCubeWrap;
		}
		// Matches this pivot to the wrap's orientation, so the local-axis turn in rjRotateMe1
		// follows the cube even after the whole cube has been spun.
		base.transform.eulerAngles = this.CubeWrap.transform.eulerAngles;
		this.R5.transform.SetParent(base.transform);
		// Every piece is looked up before any tag is rewritten. Retagging first would let
		// FindWithTag return a piece that had just been given that slot's tag. Each slot tag must
		// belong to exactly one piece, and the remap keeps that true because it only swaps tags
		// among the nine.
		this.R1 = GameObject.FindWithTag(this.t1);
		this.R1.transform.SetParent(base.transform);
		this.R2 = GameObject.FindWithTag(this.t2);
		this.R2.transform.SetParent(base.transform);
		this.R3 = GameObject.FindWithTag(this.t3);
		this.R3.transform.SetParent(base.transform);
		this.R4 = GameObject.FindWithTag(this.t4);
		this.R4.transform.SetParent(base.transform);
		this.R6 = GameObject.FindWithTag(this.t6);
		this.R6.transform.SetParent(base.transform);
		this.R7 = GameObject.FindWithTag(this.t7);
		this.R7.transform.SetParent(base.transform);
		this.R8 = GameObject.FindWithTag(this.t8);
		this.R8.transform.SetParent(base.transform);
		this.R9 = GameObject.FindWithTag(this.t9);
		this.R9.transform.SetParent(base.transform);
		// Remap example for D with the flag true: the piece tagged "7" (t1) becomes "1" (t7), "1"
		// becomes "3", "3" becomes "9" and "9" becomes "7". The edges cycle the same way:
		// 8→4→2→6→8. With false, the piece tagged t1 takes t3 and the cycle runs the other way.
		if (clkAntiClk)
		{
			this.R1.tag = this.t7;
			this.R2.tag = this.t4;
			this.R3.tag = this.t1;
			this.R4.tag = this.t8;
			this.R5.tag = this.t5;
			this.R6.tag = this.t2;
			this.R7.tag = this.t9;
			this.R8.tag = this.t6;
			this.R9.tag = this.t3;
			this.shiftangle = 90;
		}
		else
		{
			this.R1.tag = this.t3;
			this.R2.tag = this.t6;
			this.R3.tag = this.t9;
			this.R4.tag = this.t2;
			this.R5.tag = this.t5;
			this.R6.tag = this.t8;
			this.R7.tag = this.t1;
			this.R8.tag = this.t4;
			this.R9.tag = this.t7;
			this.shiftangle = -90;
		}
		// Each face adds or subtracts shiftangle about its axis. Opposite faces use opposite
		// signs: D subtracts and T adds, so with the flag true D turns −90° and T +90° about Y.
		// The sticker pass is chosen by the sign: on Y, a negative angle pairs with rjAntiClky; on
		// X, a negative angle pairs with rjAntiClkx; on Z, a negative angle pairs with rjClkz.
		if (face == "D")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("DI");
			}
			else
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("D");
			}
		}
		if (face == "T")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("TI");
			}
			else
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("T");
			}
		}
		if (face == "F")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("FI");
			}
			else
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("F");
			}
		}
		if (face == "B")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("BI");
			}
			else
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("B");
			}
		}
		if (face == "L")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("LI");
			}
			else
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("L");
			}
		}
		if (face == "R")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("RI");
			}
			else
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("R");
			}
		}
		// M uses L's sign and sticker pass, E uses D's and S uses F's. Together with the slot
		// order from separateRotate, this makes each slice turn with that face.
		if (face == "M")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("MI");
			}
			else
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("M");
			}
		}
		if (face == "E")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("EI");
			}
			else
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("E");
			}
		}
		if (face == "S")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("SI");
			}
			else
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("S");
			}
		}
		// The turn angle is passed only as the rotation; the coroutine reads rotating and
		// immediateFlag itself.
		base.StartCoroutine(this.rjRotateMe1(this.angle, this.newRotation));
	}

	/// <summary>
	/// Two-layer form of rjRotate. It applies the same lookup-then-retag order to both grids, uses
	/// the same angle and sticker rules, and records lower-case undo tokens.
	/// </summary>
	private void rj_rjRotate(string face, bool clkAntiClk)
	{
		this.angle = 0f;
		this.Edges = GameObject.Find("Edges");
		this.CenterPieces = GameObject.Find("CenterPieces");
		this.Corners = GameObject.Find("Corners");
		if (this.LearnCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.LearnCubeWrap;
		}
		if (this.PlayCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.PlayCubeWrap;
		}
		base.transform.eulerAngles = this.CubeWrap.transform.eulerAngles;
		this.R5 = GameObject.FindWithTag(this.t5);
		this.R5.transform.SetParent(base.transform);
		this.R1 = GameObject.FindWithTag(this.t1);
		this.R1.transform.SetParent(base.transform);
		this.R2 = GameObject.FindWithTag(this.t2);
		this.R2.transform.SetParent(base.transform);
		this.R3 = GameObject.FindWithTag(this.t3);
		this.R3.transform.SetParent(base.transform);
		this.R4 = GameObject.FindWithTag(this.t4);
		this.R4.transform.SetParent(base.transform);
		this.R6 = GameObject.FindWithTag(this.t6);
		this.R6.transform.SetParent(base.transform);
		this.R7 = GameObject.FindWithTag(this.t7);
		this.R7.transform.SetParent(base.transform);
		this.R8 = GameObject.FindWithTag(this.t8);
		this.R8.transform.SetParent(base.transform);
		this.R9 = GameObject.FindWithTag(this.t9);
		this.R9.transform.SetParent(base.transform);
		// The slice pieces are also fetched before any retagging, for the same reason as the face
		// pieces.
		this.rj2_R5 = GameObject.FindWithTag(this.rj2_t5);
		this.rj2_R5.transform.SetParent(base.transform);
		this.rj2_R1 = GameObject.FindWithTag(this.rj2_t1);
		this.rj2_R1.transform.SetParent(base.transform);
		this.rj2_R2 = GameObject.FindWithTag(this.rj2_t2);
		this.rj2_R2.transform.SetParent(base.transform);
		this.rj2_R3 = GameObject.FindWithTag(this.rj2_t3);
		this.rj2_R3.transform.SetParent(base.transform);
		this.rj2_R4 = GameObject.FindWithTag(this.rj2_t4);
		this.rj2_R4.transform.SetParent(base.transform);
		this.rj2_R6 = GameObject.FindWithTag(this.rj2_t6);
		this.rj2_R6.transform.SetParent(base.transform);
		this.rj2_R7 = GameObject.FindWithTag(this.rj2_t7);
		this.rj2_R7.transform.SetParent(base.transform);
		this.rj2_R8 = GameObject.FindWithTag(this.rj2_t8);
		this.rj2_R8.transform.SetParent(base.transform);
		this.rj2_R9 = GameObject.FindWithTag(this.rj2_t9);
		this.rj2_R9.transform.SetParent(base.transform);
		// Both grids take the same remap. Since separateRotate lists the slice in the face's
		// order, the two layers move as one block.
		if (clkAntiClk)
		{
			this.R1.tag = this.t7;
			this.R2.tag = this.t4;
			this.R3.tag = this.t1;
			this.R4.tag = this.t8;
			this.R5.tag = this.t5;
			this.R6.tag = this.t2;
			this.R7.tag = this.t9;
			this.R8.tag = this.t6;
			this.R9.tag = this.t3;
			this.shiftangle = 90;
			this.rj2_R1.tag = this.rj2_t7;
			this.rj2_R2.tag = this.rj2_t4;
			this.rj2_R3.tag = this.rj2_t1;
			this.rj2_R4.tag = this.rj2_t8;
			this.rj2_R5.tag = this.rj2_t5;
			this.rj2_R6.tag = this.rj2_t2;
			this.rj2_R7.tag = this.rj2_t9;
			this.rj2_R8.tag = this.rj2_t6;
			this.rj2_R9.tag = this.rj2_t3;
		}
		else
		{
			this.R1.tag = this.t3;
			this.R2.tag = this.t6;
			this.R3.tag = this.t9;
			this.R4.tag = this.t2;
			this.R5.tag = this.t5;
			this.R6.tag = this.t8;
			this.R7.tag = this.t1;
			this.R8.tag = this.t4;
			this.R9.tag = this.t7;
			this.shiftangle = -90;
			this.rj2_R1.tag = this.rj2_t3;
			this.rj2_R2.tag = this.rj2_t6;
			this.rj2_R3.tag = this.rj2_t9;
			this.rj2_R4.tag = this.rj2_t2;
			this.rj2_R5.tag = this.rj2_t5;
			this.rj2_R6.tag = this.rj2_t8;
			this.rj2_R7.tag = this.rj2_t1;
			this.rj2_R8.tag = this.rj2_t4;
			this.rj2_R9.tag = this.rj2_t7;
		}
		if (face == "d")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("dI");
			}
			else
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("d");
			}
		}
		if (face == "t")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("tI");
			}
			else
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("t");
			}
		}
		if (face == "f")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("fI");
			}
			else
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("f");
			}
		}
		if (face == "b")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("bI");
			}
			else
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("b");
			}
		}
		if (face == "l")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("lI");
			}
			else
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("l");
			}
		}
		if (face == "r")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("rI");
			}
			else
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("r");
			}
		}
		base.StartCoroutine(this.rjRotateMe5(this.angle, this.newRotation));
	}

	/// <summary>
	/// Whole-cube form: the same steps on three grids of nine pieces. X, Y and Z take the sign and
	/// sticker pass of R, T and F.
	/// </summary>
	private void rj_rjRotate_full(string face, bool clkAntiClk)
	{
		this.angle = 0f;
		this.Edges = GameObject.Find("Edges");
		this.CenterPieces = GameObject.Find("CenterPieces");
		this.Corners = GameObject.Find("Corners");
		if (this.LearnCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.LearnCubeWrap;
		}
		if (this.PlayCubeWrap.activeInHierarchy)
		{
			this.CubeWrap = this.PlayCubeWrap;
		}
		base.transform.eulerAngles = this.CubeWrap.transform.eulerAngles;
		this.R5 = GameObject.FindWithTag(this.t5);
		this.R5.transform.SetParent(base.transform);
		this.R1 = GameObject.FindWithTag(this.t1);
		this.R1.transform.SetParent(base.transform);
		this.R2 = GameObject.FindWithTag(this.t2);
		this.R2.transform.SetParent(base.transform);
		this.R3 = GameObject.FindWithTag(this.t3);
		this.R3.transform.SetParent(base.transform);
		this.R4 = GameObject.FindWithTag(this.t4);
		this.R4.transform.SetParent(base.transform);
		this.R6 = GameObject.FindWithTag(this.t6);
		this.R6.transform.SetParent(base.transform);
		this.R7 = GameObject.FindWithTag(this.t7);
		this.R7.transform.SetParent(base.transform);
		this.R8 = GameObject.FindWithTag(this.t8);
		this.R8.transform.SetParent(base.transform);
		this.R9 = GameObject.FindWithTag(this.t9);
		this.R9.transform.SetParent(base.transform);
		this.rj2_R5 = GameObject.FindWithTag(this.rj2_t5);
		this.rj2_R5.transform.SetParent(base.transform);
		this.rj2_R1 = GameObject.FindWithTag(this.rj2_t1);
		this.rj2_R1.transform.SetParent(base.transform);
		this.rj2_R2 = GameObject.FindWithTag(this.rj2_t2);
		this.rj2_R2.transform.SetParent(base.transform);
		this.rj2_R3 = GameObject.FindWithTag(this.rj2_t3);
		this.rj2_R3.transform.SetParent(base.transform);
		this.rj2_R4 = GameObject.FindWithTag(this.rj2_t4);
		this.rj2_R4.transform.SetParent(base.transform);
		this.rj2_R6 = GameObject.FindWithTag(this.rj2_t6);
		this.rj2_R6.transform.SetParent(base.transform);
		this.rj2_R7 = GameObject.FindWithTag(this.rj2_t7);
		this.rj2_R7.transform.SetParent(base.transform);
		this.rj2_R8 = GameObject.FindWithTag(this.rj2_t8);
		this.rj2_R8.transform.SetParent(base.transform);
		this.rj2_R9 = GameObject.FindWithTag(this.rj2_t9);
		this.rj2_R9.transform.SetParent(base.transform);
		// All 27 lookups finish before the first tag changes, so none of them can return a piece
		// that was already retagged.
		this.rj3_R5 = GameObject.FindWithTag(this.rj3_t5);
		this.rj3_R5.transform.SetParent(base.transform);
		this.rj3_R1 = GameObject.FindWithTag(this.rj3_t1);
		this.rj3_R1.transform.SetParent(base.transform);
		this.rj3_R2 = GameObject.FindWithTag(this.rj3_t2);
		this.rj3_R2.transform.SetParent(base.transform);
		this.rj3_R3 = GameObject.FindWithTag(this.rj3_t3);
		this.rj3_R3.transform.SetParent(base.transform);
		this.rj3_R4 = GameObject.FindWithTag(this.rj3_t4);
		this.rj3_R4.transform.SetParent(base.transform);
		this.rj3_R6 = GameObject.FindWithTag(this.rj3_t6);
		this.rj3_R6.transform.SetParent(base.transform);
		this.rj3_R7 = GameObject.FindWithTag(this.rj3_t7);
		this.rj3_R7.transform.SetParent(base.transform);
		this.rj3_R8 = GameObject.FindWithTag(this.rj3_t8);
		this.rj3_R8.transform.SetParent(base.transform);
		this.rj3_R9 = GameObject.FindWithTag(this.rj3_t9);
		this.rj3_R9.transform.SetParent(base.transform);
		if (clkAntiClk)
		{
			this.R1.tag = this.t7;
			this.R2.tag = this.t4;
			this.R3.tag = this.t1;
			this.R4.tag = this.t8;
			this.R5.tag = this.t5;
			this.R6.tag = this.t2;
			this.R7.tag = this.t9;
			this.R8.tag = this.t6;
			this.R9.tag = this.t3;
			this.shiftangle = 90;
			this.rj2_R1.tag = this.rj2_t7;
			this.rj2_R2.tag = this.rj2_t4;
			this.rj2_R3.tag = this.rj2_t1;
			this.rj2_R4.tag = this.rj2_t8;
			this.rj2_R5.tag = this.rj2_t5;
			this.rj2_R6.tag = this.rj2_t2;
			this.rj2_R7.tag = this.rj2_t9;
			this.rj2_R8.tag = this.rj2_t6;
			this.rj2_R9.tag = this.rj2_t3;
			this.rj3_R1.tag = this.rj3_t7;
			this.rj3_R2.tag = this.rj3_t4;
			this.rj3_R3.tag = this.rj3_t1;
			this.rj3_R4.tag = this.rj3_t8;
			this.rj3_R5.tag = this.rj3_t5;
			this.rj3_R6.tag = this.rj3_t2;
			this.rj3_R7.tag = this.rj3_t9;
			this.rj3_R8.tag = this.rj3_t6;
			this.rj3_R9.tag = this.rj3_t3;
		}
		else
		{
			this.R1.tag = this.t3;
			this.R2.tag = this.t6;
			this.R3.tag = this.t9;
			this.R4.tag = this.t2;
			this.R5.tag = this.t5;
			this.R6.tag = this.t8;
			this.R7.tag = this.t1;
			this.R8.tag = this.t4;
			this.R9.tag = this.t7;
			this.shiftangle = -90;
			this.rj2_R1.tag = this.rj2_t3;
			this.rj2_R2.tag = this.rj2_t6;
			this.rj2_R3.tag = this.rj2_t9;
			this.rj2_R4.tag = this.rj2_t2;
			this.rj2_R5.tag = this.rj2_t5;
			this.rj2_R6.tag = this.rj2_t8;
			this.rj2_R7.tag = this.rj2_t1;
			this.rj2_R8.tag = this.rj2_t4;
			this.rj2_R9.tag = this.rj2_t7;
			this.rj3_R1.tag = this.rj3_t3;
			this.rj3_R2.tag = this.rj3_t6;
			this.rj3_R3.tag = this.rj3_t9;
			this.rj3_R4.tag = this.rj3_t2;
			this.rj3_R5.tag = this.rj3_t5;
			this.rj3_R6.tag = this.rj3_t8;
			this.rj3_R7.tag = this.rj3_t1;
			this.rj3_R8.tag = this.rj3_t4;
			this.rj3_R9.tag = this.rj3_t7;
		}
		if (face == "X")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(this.angle, 0f, 0f));
			if (clkAntiClk)
			{
				this.rjClkx(base.transform);
				this.rjAddToUndoList("XI");
			}
			else
			{
				this.rjAntiClkx(base.transform);
				this.rjAddToUndoList("X");
			}
		}
		if (face == "Y")
		{
			this.angle += this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, this.angle, 0f));
			if (clkAntiClk)
			{
				this.rjClky(base.transform);
				this.rjAddToUndoList("YI");
			}
			else
			{
				this.rjAntiClky(base.transform);
				this.rjAddToUndoList("Y");
			}
		}
		if (face == "Z")
		{
			this.angle -= this.shiftangle;
			this.newRotation = Quaternion.Euler(new Vector3(0f, 0f, this.angle));
			if (clkAntiClk)
			{
				this.rjClkz(base.transform);
				this.rjAddToUndoList("ZI");
			}
			else
			{
				this.rjAntiClkz(base.transform);
				this.rjAddToUndoList("Z");
			}
		}
		base.StartCoroutine(this.rjRotateMeFull(this.angle, this.newRotation));
	}

	/// <summary>
	/// Cycles the side-sticker tags of every piece parented here for a turn about Y: Front to Left,
	/// Left to Back, Back to Right, Right to Front. The else-if chain moves each sticker one step.
	/// Separate ifs would carry a Front sticker on to Back and then to Right. Top and Bottom
	/// stickers keep their tags. Only direct children of each piece are checked.
	/// </summary>
	private void rjClky(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Front")
				{
					sticker.tag = "Left";
				}
				else if (sticker.tag == "Left")
				{
					sticker.tag = "Back";
				}
				else if (sticker.tag == "Back")
				{
					sticker.tag = "Right";
				}
				else if (sticker.tag == "Right")
				{
					sticker.tag = "Front";
				}
			}
		}
	}

	/// <summary>
	/// Inverse of rjClky: Front to Right, Right to Back, Back to Left, Left to Front.
	/// </summary>
	private void rjAntiClky(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Front")
				{
					sticker.tag = "Right";
				}
				else if (sticker.tag == "Right")
				{
					sticker.tag = "Back";
				}
				else if (sticker.tag == "Back")
				{
					sticker.tag = "Left";
				}
				else if (sticker.tag == "Left")
				{
					sticker.tag = "Front";
				}
			}
		}
	}

	/// <summary>
	/// Turn about X: Front to Top, Top to Back, Back to Bottom, Bottom to Front; Left and Right
	/// keep their tags.
	/// </summary>
	private void rjClkx(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Front")
				{
					sticker.tag = "Top";
				}
				else if (sticker.tag == "Top")
				{
					sticker.tag = "Back";
				}
				else if (sticker.tag == "Back")
				{
					sticker.tag = "Bottom";
				}
				else if (sticker.tag == "Bottom")
				{
					sticker.tag = "Front";
				}
			}
		}
	}

	/// <summary>
	/// Inverse of rjClkx: Front to Bottom, Bottom to Back, Back to Top, Top to Front.
	/// </summary>
	private void rjAntiClkx(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Front")
				{
					sticker.tag = "Bottom";
				}
				else if (sticker.tag == "Bottom")
				{
					sticker.tag = "Back";
				}
				else if (sticker.tag == "Back")
				{
					sticker.tag = "Top";
				}
				else if (sticker.tag == "Top")
				{
					sticker.tag = "Front";
				}
			}
		}
	}

	/// <summary>
	/// Turn about Z: Top to Right, Right to Bottom, Bottom to Left, Left to Top; Front and Back
	/// keep their tags.
	/// </summary>
	private void rjClkz(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Top")
				{
					sticker.tag = "Right";
				}
				else if (sticker.tag == "Right")
				{
					sticker.tag = "Bottom";
				}
				else if (sticker.tag == "Bottom")
				{
					sticker.tag = "Left";
				}
				else if (sticker.tag == "Left")
				{
					sticker.tag = "Top";
				}
			}
		}
	}

	/// <summary>
	/// Inverse of rjClkz: Top to Left, Left to Bottom, Bottom to Right, Right to Top.
	/// </summary>
	private void rjAntiClkz(Transform trans1)
	{
		foreach (Transform piece in trans1)
		{
			foreach (Transform sticker in piece)
			{
				if (sticker.tag == "Top")
				{
					sticker.tag = "Left";
				}
				else if (sticker.tag == "Left")
				{
					sticker.tag = "Bottom";
				}
				else if (sticker.tag == "Bottom")
				{
					sticker.tag = "Right";
				}
				else if (sticker.tag == "Right")
				{
					sticker.tag = "Top";
				}
			}
		}
	}

	/// <summary>
	/// Clearing rjshuffleOn ends the rjwaitfor loop at its next check, and the reset and back
	/// buttons are shown again.
	/// </summary>
	public void rjShuffleOff()
	{
		this.rjshuffleOn = false;
		this.Resetbutton.SetActive(true);
		this.Backbutton.SetActive(true);
	}

	/// <summary>
	/// Hides the reset and back buttons while the shuffle runs and starts the rjwaitfor loop.
	/// </summary>
	public void rjShuffle()
	{
		this.rjshuffleOn = true;
		this.Resetbutton.SetActive(false);
		this.Backbutton.SetActive(false);
		base.StartCoroutine(this.rjwaitfor());
	}

	/// <summary>
	/// Reads the Toggle on shuffleTg each time and starts or stops shuffling to match its isOn
	/// state.
	/// </summary>
	public void toggleShuffle()
	{
		this.mytoggle = this.shuffleTg.GetComponent<Toggle>();
		if (this.mytoggle.isOn)
		{
			this.rjShuffle();
		}
		else
		{
			this.rjShuffleOff();
		}
	}

	/// <summary>
	/// Plays one random animated turn every 0.25 seconds until rjshuffleOn is cleared. It is
	/// checked before the wait, so one more turn can start up to 0.25 seconds after shuffle is
	/// switched off.
	/// </summary>
	private IEnumerator rjwaitfor()
	{
		while (this.rjshuffleOn)
		{
			yield return new WaitForSeconds(0.25f);
			// Integer Random.Range excludes its maximum, so turn is 1 to 18 and direction is 1 or
			// 2.
			int turn = UnityEngine.Random.Range(1, 19);
			int direction = UnityEngine.Random.Range(1, 3);
			// Keeps a draw from undoing the previous turn. If the same turn number comes up with
			// the other direction, the direction is switched back to match. Example: the last draw
			// was 6 with 1, which played rjrotateRight. Drawing 6 with 2 would play
			// rjrotateRightPrime, so direction becomes 1 and R is played again.
			if (this.shuffleTrack.Equals(turn) && this.shuffleOrient != direction)
			{
				if (direction.Equals(1))
				{
					direction = 2;
				}
				else
				{
					direction = 1;
				}
			}
			// Stored even when the turn below is skipped because an earlier one is still
			// animating. The next comparison is then made against a turn that was not played.
			this.shuffleTrack = turn;
			this.shuffleOrient = direction;
			// Direction 1 calls the plain method, which passes true to separateRotate; direction 2
			// calls the prime method.
			bool clockwise = direction.Equals(1);
			if (turn.Equals(1) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateBottom();
				}
				else
				{
					this.rjrotateBottomPrime();
				}
			}
			if (turn.Equals(2) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateBack();
				}
				else
				{
					this.rjrotateBackPrime();
				}
			}
			if (turn.Equals(3) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateTop();
				}
				else
				{
					this.rjrotateTopPrime();
				}
			}
			if (turn.Equals(4) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateFront();
				}
				else
				{
					this.rjrotateFrontPrime();
				}
			}
			if (turn.Equals(5) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateLeft();
				}
				else
				{
					this.rjrotateLeftPrime();
				}
			}
			if (turn.Equals(6) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateRight();
				}
				else
				{
					this.rjrotateRightPrime();
				}
			}
			if (turn.Equals(7) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateM();
				}
				else
				{
					this.rjrotateMPrime();
				}
			}
			if (turn.Equals(8) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateE();
				}
				else
				{
					this.rjrotateEPrime();
				}
			}
			if (turn.Equals(9) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotateS();
				}
				else
				{
					this.rjrotateSPrime();
				}
			}
			if (turn.Equals(10) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_r();
				}
				else
				{
					this.rjrotate_rPrime();
				}
			}
			if (turn.Equals(11) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_t();
				}
				else
				{
					this.rjrotate_tPrime();
				}
			}
			if (turn.Equals(12) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_l();
				}
				else
				{
					this.rjrotate_lPrime();
				}
			}
			if (turn.Equals(13) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_d();
				}
				else
				{
					this.rjrotate_dPrime();
				}
			}
			if (turn.Equals(14) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_b();
				}
				else
				{
					this.rjrotate_bPrime();
				}
			}
			if (turn.Equals(15) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_f();
				}
				else
				{
					this.rjrotate_fPrime();
				}
			}
			if (turn.Equals(16) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_X();
				}
				else
				{
					this.rjrotate_XPrime();
				}
			}
			if (turn.Equals(17) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_Y();
				}
				else
				{
					this.rjrotate_YPrime();
				}
			}
			if (turn.Equals(18) && !this.rotating)
			{
				if (clockwise)
				{
					this.rjrotate_Z();
				}
				else
				{
					this.rjrotate_ZPrime();
				}
			}
		}
	}

	/// <summary>
	/// Set by the rjRotateMe coroutines from the start of a turn until its pieces are regrouped.
	/// separateRotate, rjundoFunction and the shuffle loop do nothing while it is true.
	/// </summary>
	private bool rotating;

	private float angle;

	/// <summary>
	/// Read by each rjRotateMe coroutine when it starts. The quick methods set it only around their
	/// single separateRotate call.
	/// </summary>
	public bool immediateFlag = false;

	private Component script;

	private Toggle mytoggle;

	/// <summary>
	/// Pieces found in slots t1 to t9 for the current turn, in grid order. They stay stored after
	/// the call so the coroutine can regroup them when the turn ends.
	/// </summary>
	private GameObject R1;

	private GameObject R2;

	private GameObject R3;

	private GameObject R4;

	private GameObject R5;

	private GameObject R6;

	private GameObject R7;

	private GameObject R8;

	private GameObject R9;

	/// <summary>
	/// Pieces of the second layer of a wide or whole-cube turn, matching rj2_t1 to rj2_t9.
	/// </summary>
	private GameObject rj2_R1;

	private GameObject rj2_R2;

	private GameObject rj2_R3;

	private GameObject rj2_R4;

	private GameObject rj2_R5;

	private GameObject rj2_R6;

	private GameObject rj2_R7;

	private GameObject rj2_R8;

	private GameObject rj2_R9;

	/// <summary>
	/// Pieces of the third layer of a whole-cube turn, matching rj3_t1 to rj3_t9.
	/// </summary>
	private GameObject rj3_R1;

	private GameObject rj3_R2;

	private GameObject rj3_R3;

	private GameObject rj3_R4;

	private GameObject rj3_R5;

	private GameObject rj3_R6;

	private GameObject rj3_R7;

	private GameObject rj3_R8;

	private GameObject rj3_R9;

	/// <summary>
	/// Shared move buffer for the hint and algorithm methods. Each method replaces it, and
	/// rjAlgorithmReverseFixExecute reverses its contents in place.
	/// </summary>
	private string[] alg;

	/// <summary>
	/// Group objects looked up by name at the start of each turn; the coroutines return pieces to
	/// them by grid slot.
	/// </summary>
	private GameObject Corners;

	private GameObject Edges;

	private GameObject CenterPieces;

	/// <summary>
	/// Turn to apply relative to the pivot's current orientation, built from angle about one axis.
	/// </summary>
	private Quaternion newRotation;

	private string rotside;

	/// <summary>
	/// +90 for a true direction flag and −90 for false; each face branch adds it to or subtracts it
	/// from angle.
	/// </summary>
	private int shiftangle;

	/// <summary>
	/// Slot tags of the outer layer being turned, as a 3×3 grid read row by row with t5 in the
	/// middle. separateRotate fills them and the rjRotate methods read them.
	/// </summary>
	private string t1;

	private string t2;

	private string t3;

	private string t4;

	private string t5;

	private string t6;

	private string t7;

	private string t8;

	private string t9;

	/// <summary>
	/// Slot tags of the second layer, listed in the same order as t1–t9 so both layers get the same
	/// remap.
	/// </summary>
	private string rj2_t1;

	private string rj2_t2;

	private string rj2_t3;

	private string rj2_t4;

	private string rj2_t5;

	private string rj2_t6;

	private string rj2_t7;

	private string rj2_t8;

	private string rj2_t9;

	/// <summary>
	/// Slot tags of the third layer, used only by X, Y and Z.
	/// </summary>
	private string rj3_t1;

	private string rj3_t2;

	private string rj3_t3;

	private string rj3_t4;

	private string rj3_t5;

	private string rj3_t6;

	private string rj3_t7;

	private string rj3_t8;

	private string rj3_t9;

	/// <summary>
	/// Inverse-move tokens, oldest first, at most 200 of them. rjundoFunction plays and removes the
	/// last one, and the step counters clear the list.
	/// </summary>
	public List<string> undostringList = new List<string>();

	/// <summary>
	/// Loop condition of rjwaitfor. It starts true, but the loop only runs once rjShuffle starts
	/// it.
	/// </summary>
	public bool rjshuffleOn = true;

	/// <summary>
	/// True only while rjundoFunction runs, during which rjAddToUndoList records nothing.
	/// </summary>
	public bool undoflag;

	/// <summary>
	/// Whichever of LearnCubeWrap and PlayCubeWrap was active at the last turn; its angles set the
	/// pivot's axes.
	/// </summary>
	private GameObject CubeWrap;

	public GameObject LearnCubeWrap;

	public GameObject PlayCubeWrap;

	public bool rjClkyIdentify = true;

	public GameObject shuffleTg;

	public GameObject Resetbutton;

	public GameObject Backbutton;

	/// <summary>
	/// Step counters shown as "n/total". The Next and Prev methods compare this exact text, so any
	/// other text matches none of their branches.
	/// </summary>
	public Text layer1edgetext;

	public Text layer1cornertext;

	public Text layer2edgetext;

	public Text layer3edgetext;

	public Text layer3edgetext1;

	public Text layer3cornertext;

	public Text layer3cornertext1;

	/// <summary>
	/// Shows the algorithm for the current hint step; the rjcrossN and layer methods overwrite it.
	/// </summary>
	public Text hinttext;

	public GameObject undo_btn;

	public GameObject datacontroller;

	private rjDataController rjdncont;

	/// <summary>
	/// Turn number and direction of the last shuffle draw, both starting at 1, used to block an
	/// immediate reversal.
	/// </summary>
	private int shuffleTrack = 1;

	private int shuffleOrient = 1;
}
