/*
 * Plain data holder pairing an entry object with a list position.
 */
using System;

namespace DynamicCellSupervisor
{
    public class MediatorEntrySelectedParams
    {
        public object Entry;
        public Int64  ListPosition;
    }
}
