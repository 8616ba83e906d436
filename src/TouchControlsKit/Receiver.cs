/*
 * Inspector-serializable pair of a receiving GameObject and an enabled flag.
 */
using System;
using UnityEngine;

namespace TouchControlsKit
{
    [Serializable]
    public class Receiver
    {       
        public GameObject receiver;
        public bool enabled = true;
    }
}
