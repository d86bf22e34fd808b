// Stand-in for the CBPFWTabs tabs plug-in, written from its callers in the pages:
// new CBPFWTabs(el) shows the section of the first tab and, on a click on a tab, the section of that tab.
function CBPFWTabs(el) {
    var tabs = $(el).find('nav ul li');
    function show(li) {
        tabs.removeClass('tab-current');
        $(li).addClass('tab-current');
        $(el).find('.content-wrap > section').hide().removeClass('content-current');
        $($(li).find('a').attr('href')).show().addClass('content-current');
    }
    $(el).on('click', 'nav ul li', function (e) {
        e.preventDefault();
        show(this);
    });
    show(tabs.first());
}
