/*
 * Describes one track list column: which track field it shows and how wide it is. ToString returns
 * that field's name from the catalogue given to the three-argument constructor.
 */
using System;
using System.Windows.Forms;
using Quanorel.Hitbase.DataBaseEngine;

namespace Quanorel.Hitbase.MainWindowDesigner.Controls
{
    [Serializable]
    public class TrackListColumn
    {
        // The catalogue stays out of the copies that cut, paste and undo make.
        [NonSerialized]
        private DataBase dataBase;

        public Field TrackField;

        public int Width;

        public TrackListColumn()
        {

        }

        public TrackListColumn(DataBase db, Field trackField, int width)
        {
            TrackField = trackField;
            Width = width;
            dataBase = db;
        }

        public override string ToString()
        {
            return dataBase.GetNameOfField(TrackField);
        }
    }
}
