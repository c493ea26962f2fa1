/*
 * Copies all ten scheduling fields of one template position onto another in place through the
 * target's setters and returns the target.
 */
using D2.Plugins2017.BL.BroadcastBL.Model.Models.Positions;

namespace D2.Plugins2017.BL.BroadcastBL.Model.ModelExtensions
{
    public static class BroadcastTemplatePositionExtensions
    {
        public static BroadcastTemplatePosition UpdateModel(this BroadcastTemplatePosition model, BroadcastTemplatePosition another_model)
        {
            model.Id = another_model.Id;
            model.Broadcast = another_model.Broadcast;
            model.StartDate = another_model.StartDate;
            model.EndDate = another_model.EndDate;
            model.TimeStart = another_model.TimeStart;
            model.Duration = another_model.Duration;
            // These go through range-checking setters, so a source still holding WeekDay's initial
            // 0 arrives as null on the target; these four notify on every assignment, while
            // StartDate through Duration skip equal values.
            model.WeekDay = another_model.WeekDay;
            model.Week = another_model.Week;
            model.MonthNum = another_model.MonthNum;
            model.MonthDay = another_model.MonthDay;
            return model;
        }
    }
}
