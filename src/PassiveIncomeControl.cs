/*
 * Empty subclass of BaseControlInformer; all of its behaviour comes from the base class.
 */
using UnityEngine;

public class PassiveIncomeControl : BaseControlInformer {



}
