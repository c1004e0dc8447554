import { test } from 'node:test';
import assert from 'node:assert/strict';
import { ids, json, signIn, shownTickets, sql } from './browser.mjs';

const statuses = selector => page => page.$$eval(selector + ' a', links => links.map(link => link.textContent));
const columns = page => page.$$eval('.dataTables_scrollHead th', cells => cells.map(cell => cell.textContent).filter(Boolean));

test('at load the panels count every status and the table lists the first assigned status', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets');
    assert.deepEqual(await statuses('#divassigned')(page), ['New2', 'Open1', 'Pending0', 'Resolved0', 'Closed0']);
    assert.deepEqual(await statuses('#divmyticket')(page), ['New1', 'Open0', 'Pending0', 'Resolved0', 'Closed0']);
    assert.equal(await page.textContent('#divassigned a.active'), 'New2');
    assert.equal(await page.textContent('.top_heading'), 'alice - New Tickets');
    assert.equal(await page.textContent('.ticket_count'), '2 Tickets');
    assert.deepEqual(await shownTickets(page), [1, 2]);
    assert.deepEqual(page.errors, []);
});

test('a click on a status lists its tickets, with the Assignee under My Tickets and the Requester under Assigned', async t => {
    const page = await signIn(t, 'Alice');
    await page.click('#divmyticket a[statusid="1"]');
    assert.deepEqual(await shownTickets(page), [4]);
    assert.deepEqual(await columns(page), ['ID', 'Subject', 'Brand', 'Requested', 'Group', 'Assignee', 'Aging']);
    await page.click('#divassigned a[statusid="2"]');
    assert.deepEqual(await shownTickets(page), [3]);
    assert.deepEqual(await columns(page), ['ID', 'Subject', 'Brand', 'Requester', 'Requested', 'Group', 'Aging']);
    assert.equal(await page.textContent('.top_heading'), 'alice - Open Tickets');
});

test('the brand filter lists the brands shown and narrows the table to one', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#brandfilter');
    assert.deepEqual(await page.$$eval('#brandfilter option', options => options.map(option => option.textContent)),
        ['---Select---', 'Acme', 'Zenith']);
    await page.selectOption('#brandfilter', 'Zenith');
    assert.deepEqual(await shownTickets(page), [2]);
});

test('the quick search filters the rows', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets');
    await page.locator('#txtsearch').pressSequentially('vpn');
    assert.deepEqual(await shownTickets(page), [2]);
});

test('refresh reloads the panels and the table', async t => {
    const page = await signIn(t, 'Alice');
    await page.click('#divassigned a[statusid="2"]');
    sql("insert into tickets (id, subject, brand_id, requester_id, assignee_id, group_id, priority) values (8, 'Mouse broken', 1, 2, 1, 1, 'L')");
    t.after(() => sql('delete from tickets where id = 8'));
    await page.click('a[onclick="bindtree();"]');
    await page.waitForSelector('#divassigned a.active >> text=New3');
    assert.deepEqual(await shownTickets(page), [1, 2, 8]);
    assert.deepEqual(page.errors, []);
});

test('advanced search asks for a value, finds a ticket number and a word of a subject', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets');
    await page.click('.btn_search');
    assert.equal(await page.textContent('#spnasearch'), 'Please enter value to search');
    await page.fill('#txtaSearch', '4');
    await page.click('.btn_search');
    await page.waitForSelector('#divasearch a.active');
    assert.deepEqual(await shownTickets(page), [4]);
    await page.fill('#txtaSearch', 'PRINTER');
    await page.click('.btn_search');
    await page.waitForSelector('#divasearch a >> text=Pending1');
    assert.deepEqual(await statuses('#divasearch')(page), ['New1', 'Open0', 'Pending1', 'Resolved0', 'Closed0']);
    assert.deepEqual(await shownTickets(page), [1]);
    await page.click('#divasearch a[statusid="3"]');
    assert.deepEqual(await shownTickets(page), [5]);
});

test('each list of AllTickets holds the tickets that the user is assigned, requested and in the group', async t => {
    const alice = await json(await signIn(t, 'Alice'), '/Tickets/AllTickets');
    assert.deepEqual([ids(alice[0]), ids(alice[3]), ids(alice[5]), alice[6]], [[1, 2, 3], [4], [1, 2, 5, 7], [{ isGroupHead: 1 }]]);
    assert.deepEqual(alice[0][0], {
        ticket_id: 1, subject: 'Printer jam', brand_name: 'Acme', Requester: 'bob', Requested: alice[0][0].Requested,
        Group: 'Support', Assignee: 'Alice', Aging: 3, TPriority: 'H', Status: 'New', last_status: 1,
    });
    assert.match(alice[0][0].Requested, /^\d{4}-\d\d-\d\d \d\d:\d\d$/);
    assert.equal(alice[5][3].Assignee, '');

    const bob = await json(await signIn(t, 'bob'), '/Tickets/AllTickets');
    assert.deepEqual([ids(bob[0]), ids(bob[3]), ids(bob[5]), bob[6]], [[5], [1, 2, 7], [1, 2, 5, 7], [{ isGroupHead: 0 }]]);
});

test('advanced search covers the groups that a head heads, and otherwise the own tickets', async t => {
    const search = async (page, query) => ids((await json(page, '/Tickets/AdvSearch?' + query))[0]);
    const alice = await signIn(t, 'Alice');
    assert.deepEqual(await search(alice, 'search=printer&searchLevel=1'), [1, 5]);
    assert.deepEqual(await search(alice, 'search=printer&searchLevel=0'), [1]);
    assert.deepEqual(await search(alice, 'search=6&searchLevel=1'), []);
    const carol = await signIn(t, 'carol');
    assert.deepEqual(await search(carol, 'search=printer&searchLevel=0'), [5]);
    assert.deepEqual(await search(carol, 'search=printer&searchLevel=1'), [5]);
});
