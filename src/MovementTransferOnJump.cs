/*
 * Declares four named modes; the shown code gives them no behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public enum MovementTransferOnJump
{
	None,
	InitTransfer,
	PermaTransfer,
	PermaLocked
}
