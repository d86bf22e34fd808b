// Stand-in for the attachDragger jQuery plug-in, written from its callers in the pages:
// $(el).attachDragger() lets the mouse drag the element's content sideways.
(function ($) {
    $.fn.attachDragger = function () {
        return this.each(function () {
            var el = $(this), from = null;
            el.on('mousedown', function (e) { from = { x: e.pageX, left: el.scrollLeft() }; });
            el.on('mousemove', function (e) { if (from) { el.scrollLeft(from.left - (e.pageX - from.x)); } });
            $(document).on('mouseup', function () { from = null; });
        });
    };
})(jQuery);
