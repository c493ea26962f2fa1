/*
 * Contract for the data source behind the model. It covers networks as an id-to-name map,
 * broadcasts with soft-deleted ones on request, template and release positions, and days built
 * from a start date and a day count. It also turns an unsigned day into a signed one and back, and
 * offers ClearCache and a DataChanged event beside FireDataChanged. AppModel keeps one instance
 * built by its factory.
 */
using System;
using System.Collections.Generic;
using BroadcastBL.Model.Models.Days;
using BroadcastBL.Model.Models.Positions;
using D23API.Broadcasts.Models;

namespace BroadcastBL.Model.Managers
{
    public interface IBroadcastModelManager
    {
        Dictionary<int, string> GetNetworks();
        
        IBroadcast GetBroadcast(int broadcast_id);

        IEnumerable<IBroadcast> GetBroadcasts(int? network_id, bool include_deleted = false);

        bool UpdateBroadcasts(ICollection<IBroadcast> broadcasts);

        bool CheckBroadcastIsUsing(int broadcast_id);


        IEnumerable<BroadcastTemplatePosition> GetTemplatePositions(int network_id);

        bool UpdateTemplatePositions(ICollection<BroadcastTemplatePosition> templates);

        bool UpdateReleasePositions(IEnumerable<BroadcastReleasePosition> releases);

        IEnumerable<IBroadcastDay> GetBroadcastDays(int network_id, DateTime start_date, int days_count);

        IBroadcastDay SignDay(BroadcastUnsignedDay day);

        IBroadcastDay UnsignDay(int network_id, DateTime date);

        List<IBroadcastPosition> GetBroadcastPositions(int network_id, IBroadcast broadcast, DateTime start_date, int day_count);

        void ClearCache();

        void FireDataChanged();

        event EventHandler DataChanged;
    }
}
